/*
 * A Windows Forms display that shows DVB-T2 P1, L1-pre and L1-post signalling values in
 * fixed-position labels, with a details list holding one row per PLP. InitializeComponent builds
 * every label with the text "---" and a 13-column list with headers hidden. The constructor then
 * seeds the list with one placeholder row and binds delegates to the three setters. Each setter
 * does its work inside a delegate passed to ControlsHelper.SafeBeginInvoke: the text setters skip
 * unchanged values and otherwise invalidate, and the table setter rewrites rows in place and
 * resizes the list to the input length. OnResize stretches the list down to the bottom of the
 * client area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Text;
using Agilent.SA.Data;
using Agilent.SA.Graph.DrawEngine;
using System.ComponentModel;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Displays the P1, L1-pre and L1-post signalling values together with
    /// a table holding one row per PLP.
    /// </summary>

    [DesignerCategory("")]
    public class DVBT2L1Signalling : MetricsDisplayBase
    {
        #region Member fields
	
        /// <summary>
        /// Count of subitems added to each new row; with the item's own text as subitem 0, a row
        /// holds 13 subitems (indices 0 to 12), one per list column, so index m_NumOfColumns is the
        /// last column.
        /// </summary>
        private const int m_NumOfColumns = 12;

        /// <summary>
        /// Bound once in the constructor; m_SetLCHTableValue_Delegate targets SetPLPTableValue.
        /// </summary>
        private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
        private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
        private SetLCHTableValue_Delegate m_SetLCHTableValue_Delegate;
        #endregion
        #region Construction and Initialisation

        public DVBT2L1Signalling()
        {
	    InitializeComponent();
            
	    // Set after InitializeComponent so it replaces the ControlText back colour assigned there.
	    this.BackColor = MetricsBackColor;
            
	    // With UserPaint, DoubleBuffer and AllPaintingInWmPaint together, each repaint is drawn
	    // off-screen in a single pass rather than erased and drawn separately.
	    this.SetStyle(ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
	    
	    // Placeholder row, so the list shows one "---" row before any data arrives;
	    // SetPLPTableValue's empty-input case writes into Items[0] and needs this row to exist.
	    ListViewItem item = new ListViewItem();
            for (int i = 0; i < m_NumOfColumns; i++)
            {
                item.SubItems.Add("---");
            }
            item.UseItemStyleForSubItems = false;
            m_PLPTable.Items.Add(item);

            // Create delegates for SetValue Functions
            m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);
            m_SetTextDisplayValue_Delegate = new SetTextDisplayValue_Delegate(SetTextDisplayValue);
	    
	    m_SetLCHTableValue_Delegate = new SetLCHTableValue_Delegate(SetPLPTableValue);
	    
	    
        }
        
        private void InitializeComponent()
        {
            this.Title = new System.Windows.Forms.Label();
            this.m_Border = new System.Windows.Forms.Panel();
            this.P1_Title = new System.Windows.Forms.Label();
            this.m_Border1 = new System.Windows.Forms.Panel();
            this.L1Pre_Title = new System.Windows.Forms.Label();
            this.m_Border2 = new System.Windows.Forms.Panel();
            this.L1Post_Title = new System.Windows.Forms.Label();
            this.S1_Label = new System.Windows.Forms.Label();
            this.S1_P2Type = new System.Windows.Forms.Label();
            this.S2_Label = new System.Windows.Forms.Label();
            this.S2_FFTSize = new System.Windows.Forms.Label();
            this.S2_Field2_Label = new System.Windows.Forms.Label();
            this.S2_Preambles = new System.Windows.Forms.Label();
            this.TxInput_Label = new System.Windows.Forms.Label();
            this.TxInput = new System.Windows.Forms.Label();
            this.CarrierMode_Label = new System.Windows.Forms.Label();
            this.CarrierMode = new System.Windows.Forms.Label();
            this.L1PreS2_Preambles = new System.Windows.Forms.Label();
            this.L1PreS2_Field2_Label = new System.Windows.Forms.Label();
            this.L1PreS2_FFTSize = new System.Windows.Forms.Label();
            this.L1PreS2_Label = new System.Windows.Forms.Label();
            this.L1PreS1_P2Type = new System.Windows.Forms.Label();
            this.L1PreS1_Label = new System.Windows.Forms.Label();
            this.PAPR_Label = new System.Windows.Forms.Label();
            this.PAPR = new System.Windows.Forms.Label();
            this.GI = new System.Windows.Forms.Label();
            this.GI_Label = new System.Windows.Forms.Label();
            this.L1Post_Mod = new System.Windows.Forms.Label();
            this.L1Mod_Label = new System.Windows.Forms.Label();
            this.L1CR_Label = new System.Windows.Forms.Label();
            this.L1Post_CR = new System.Windows.Forms.Label();
            this.L1_FEC_Label = new System.Windows.Forms.Label();
            this.L1_FEC = new System.Windows.Forms.Label();
            this.PilotPattern = new System.Windows.Forms.Label();
            this.Pilot_Label = new System.Windows.Forms.Label();
            this.CellID_Label = new System.Windows.Forms.Label();
            this.T2SysID = new System.Windows.Forms.Label();
            this.T2SysID_Label = new System.Windows.Forms.Label();
            this.NetworkID = new System.Windows.Forms.Label();
            this.NetworkID_Label = new System.Windows.Forms.Label();
            this.T2Frames_Label = new System.Windows.Forms.Label();
            this.T2Frames = new System.Windows.Forms.Label();
            this.DataSymbols_Label = new System.Windows.Forms.Label();
            this.DataSymbols = new System.Windows.Forms.Label();
            this.L1PostExt_Label = new System.Windows.Forms.Label();
            this.L1PostExt = new System.Windows.Forms.Label();
            this.RFNum_Label = new System.Windows.Forms.Label();
            this.RFNum = new System.Windows.Forms.Label();
            this.SubSlices_Label = new System.Windows.Forms.Label();
            this.SubSlices = new System.Windows.Forms.Label();
            this.PLPNum = new System.Windows.Forms.Label();
            this.PLPNum_Label = new System.Windows.Forms.Label();
            this.SubSliceIntvl = new System.Windows.Forms.Label();
            this.SubSlicesInterval_Label = new System.Windows.Forms.Label();
            this.m_PLPTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.Label();
            this.Version_Label = new System.Windows.Forms.Label();
            this.L1PostCRC_Label = new System.Windows.Forms.Label();
            this.L1PreCRC_Label = new System.Windows.Forms.Label();
            this.CellID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.ForeColor = System.Drawing.Color.White;
            this.Title.Location = new System.Drawing.Point(235, 5);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(370, 30);
            this.Title.TabIndex = 148;
            this.Title.Text = "L1 Signalling";
            this.Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_Border
            // 
            this.m_Border.BackColor = System.Drawing.Color.White;
            this.m_Border.ForeColor = System.Drawing.Color.White;
            this.m_Border.Location = new System.Drawing.Point(12, 65);
            this.m_Border.Name = "m_Border";
            this.m_Border.Size = new System.Drawing.Size(250, 2);
            this.m_Border.TabIndex = 151;
            // 
            // P1_Title
            // 
            this.P1_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1_Title.ForeColor = System.Drawing.Color.Aqua;
            this.P1_Title.Location = new System.Drawing.Point(10, 35);
            this.P1_Title.Name = "P1_Title";
            this.P1_Title.Size = new System.Drawing.Size(180, 23);
            this.P1_Title.TabIndex = 150;
            this.P1_Title.Text = "P1 Signalling";
            // 
            // m_Border1
            // 
            this.m_Border1.BackColor = System.Drawing.Color.White;
            this.m_Border1.ForeColor = System.Drawing.Color.White;
            this.m_Border1.Location = new System.Drawing.Point(12, 139);
            this.m_Border1.Name = "m_Border1";
            this.m_Border1.Size = new System.Drawing.Size(250, 2);
            this.m_Border1.TabIndex = 153;
            // 
            // L1Pre_Title
            // 
            this.L1Pre_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1Pre_Title.ForeColor = System.Drawing.Color.Aqua;
            this.L1Pre_Title.Location = new System.Drawing.Point(10, 109);
            this.L1Pre_Title.Name = "L1Pre_Title";
            this.L1Pre_Title.Size = new System.Drawing.Size(180, 23);
            this.L1Pre_Title.TabIndex = 152;
            this.L1Pre_Title.Text = "L1-pre Signalling";
            // 
            // m_Border2
            // 
            this.m_Border2.BackColor = System.Drawing.Color.White;
            this.m_Border2.ForeColor = System.Drawing.Color.White;
            this.m_Border2.Location = new System.Drawing.Point(12, 338);
            this.m_Border2.Name = "m_Border2";
            this.m_Border2.Size = new System.Drawing.Size(250, 2);
            this.m_Border2.TabIndex = 155;
            // 
            // L1Post_Title
            // 
            this.L1Post_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1Post_Title.ForeColor = System.Drawing.Color.Aqua;
            this.L1Post_Title.Location = new System.Drawing.Point(10, 305);
            this.L1Post_Title.Name = "L1Post_Title";
            this.L1Post_Title.Size = new System.Drawing.Size(180, 23);
            this.L1Post_Title.TabIndex = 154;
            this.L1Post_Title.Text = "L1-post Signalling";
            // 
            // S1_Label
            // 
            this.S1_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.S1_Label.ForeColor = System.Drawing.Color.White;
            this.S1_Label.Location = new System.Drawing.Point(10, 75);
            this.S1_Label.Name = "S1_Label";
            this.S1_Label.Size = new System.Drawing.Size(80, 20);
            this.S1_Label.TabIndex = 156;
            this.S1_Label.Text = "P2 Type:";
            this.S1_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // S1_P2Type
            // 
            this.S1_P2Type.BackColor = System.Drawing.Color.Transparent;
            this.S1_P2Type.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.S1_P2Type.ForeColor = System.Drawing.Color.White;
            this.S1_P2Type.Location = new System.Drawing.Point(95, 75);
            this.S1_P2Type.Name = "S1_P2Type";
            this.S1_P2Type.Size = new System.Drawing.Size(75, 20);
            this.S1_P2Type.TabIndex = 171;
            this.S1_P2Type.Text = "---";
            this.S1_P2Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // S2_Label
            // 
            this.S2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.S2_Label.ForeColor = System.Drawing.Color.White;
            this.S2_Label.Location = new System.Drawing.Point(185, 75);
            this.S2_Label.Name = "S2_Label";
            this.S2_Label.Size = new System.Drawing.Size(90, 20);
            this.S2_Label.TabIndex = 172;
            this.S2_Label.Text = "FFT Size:";
            this.S2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // S2_FFTSize
            // 
            this.S2_FFTSize.BackColor = System.Drawing.Color.Transparent;
            this.S2_FFTSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.S2_FFTSize.ForeColor = System.Drawing.Color.White;
            this.S2_FFTSize.Location = new System.Drawing.Point(280, 75);
            this.S2_FFTSize.Name = "S2_FFTSize";
            this.S2_FFTSize.Size = new System.Drawing.Size(230, 20);
            this.S2_FFTSize.TabIndex = 173;
            this.S2_FFTSize.Text = "---";
            this.S2_FFTSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // S2_Field2_Label
            // 
            this.S2_Field2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.S2_Field2_Label.ForeColor = System.Drawing.Color.White;
            this.S2_Field2_Label.Location = new System.Drawing.Point(525, 75);
            this.S2_Field2_Label.Name = "S2_Field2_Label";
            this.S2_Field2_Label.Size = new System.Drawing.Size(100, 20);
            this.S2_Field2_Label.TabIndex = 174;
            this.S2_Field2_Label.Text = "Preambles:";
            this.S2_Field2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // S2_Preambles
            // 
            this.S2_Preambles.BackColor = System.Drawing.Color.Transparent;
            this.S2_Preambles.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.S2_Preambles.ForeColor = System.Drawing.Color.White;
            this.S2_Preambles.Location = new System.Drawing.Point(695, 75);
            this.S2_Preambles.Name = "S2_Preambles";
            this.S2_Preambles.Size = new System.Drawing.Size(90, 20);
            this.S2_Preambles.TabIndex = 175;
            this.S2_Preambles.Text = "---";
            this.S2_Preambles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxInput_Label
            // 
            this.TxInput_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxInput_Label.ForeColor = System.Drawing.Color.White;
            this.TxInput_Label.Location = new System.Drawing.Point(10, 149);
            this.TxInput_Label.Name = "TxInput_Label";
            this.TxInput_Label.Size = new System.Drawing.Size(100, 20);
            this.TxInput_Label.TabIndex = 176;
            this.TxInput_Label.Text = "Tx Input:";
            this.TxInput_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxInput
            // 
            this.TxInput.BackColor = System.Drawing.Color.Transparent;
            this.TxInput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxInput.ForeColor = System.Drawing.Color.White;
            this.TxInput.Location = new System.Drawing.Point(135, 149);
            this.TxInput.Name = "TxInput";
            this.TxInput.Size = new System.Drawing.Size(100, 20);
            this.TxInput.TabIndex = 177;
            this.TxInput.Text = "---";
            this.TxInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CarrierMode_Label
            // 
            this.CarrierMode_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarrierMode_Label.ForeColor = System.Drawing.Color.White;
            this.CarrierMode_Label.Location = new System.Drawing.Point(10, 174);
            this.CarrierMode_Label.Name = "CarrierMode_Label";
            this.CarrierMode_Label.Size = new System.Drawing.Size(120, 20);
            this.CarrierMode_Label.TabIndex = 178;
            this.CarrierMode_Label.Text = "Carrier Mode:";
            this.CarrierMode_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CarrierMode
            // 
            this.CarrierMode.BackColor = System.Drawing.Color.Transparent;
            this.CarrierMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarrierMode.ForeColor = System.Drawing.Color.White;
            this.CarrierMode.Location = new System.Drawing.Point(135, 174);
            this.CarrierMode.Name = "CarrierMode";
            this.CarrierMode.Size = new System.Drawing.Size(100, 20);
            this.CarrierMode.TabIndex = 179;
            this.CarrierMode.Text = "---";
            this.CarrierMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PreS2_Preambles
            // 
            this.L1PreS2_Preambles.BackColor = System.Drawing.Color.Transparent;
            this.L1PreS2_Preambles.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreS2_Preambles.ForeColor = System.Drawing.Color.White;
            this.L1PreS2_Preambles.Location = new System.Drawing.Point(135, 249);
            this.L1PreS2_Preambles.Name = "L1PreS2_Preambles";
            this.L1PreS2_Preambles.Size = new System.Drawing.Size(100, 20);
            this.L1PreS2_Preambles.TabIndex = 185;
            this.L1PreS2_Preambles.Text = "---";
            this.L1PreS2_Preambles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PreS2_Field2_Label
            // 
            this.L1PreS2_Field2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreS2_Field2_Label.ForeColor = System.Drawing.Color.White;
            this.L1PreS2_Field2_Label.Location = new System.Drawing.Point(10, 249);
            this.L1PreS2_Field2_Label.Name = "L1PreS2_Field2_Label";
            this.L1PreS2_Field2_Label.Size = new System.Drawing.Size(100, 20);
            this.L1PreS2_Field2_Label.TabIndex = 184;
            this.L1PreS2_Field2_Label.Text = "Preambles:";
            this.L1PreS2_Field2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PreS2_FFTSize
            // 
            this.L1PreS2_FFTSize.BackColor = System.Drawing.Color.Transparent;
            this.L1PreS2_FFTSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreS2_FFTSize.ForeColor = System.Drawing.Color.White;
            this.L1PreS2_FFTSize.Location = new System.Drawing.Point(135, 224);
            this.L1PreS2_FFTSize.Name = "L1PreS2_FFTSize";
            this.L1PreS2_FFTSize.Size = new System.Drawing.Size(100, 20);
            this.L1PreS2_FFTSize.TabIndex = 183;
            this.L1PreS2_FFTSize.Text = "---";
            this.L1PreS2_FFTSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PreS2_Label
            // 
            this.L1PreS2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreS2_Label.ForeColor = System.Drawing.Color.White;
            this.L1PreS2_Label.Location = new System.Drawing.Point(10, 224);
            this.L1PreS2_Label.Name = "L1PreS2_Label";
            this.L1PreS2_Label.Size = new System.Drawing.Size(90, 20);
            this.L1PreS2_Label.TabIndex = 182;
            this.L1PreS2_Label.Text = "FFT Size:";
            this.L1PreS2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PreS1_P2Type
            // 
            this.L1PreS1_P2Type.BackColor = System.Drawing.Color.Transparent;
            this.L1PreS1_P2Type.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreS1_P2Type.ForeColor = System.Drawing.Color.White;
            this.L1PreS1_P2Type.Location = new System.Drawing.Point(135, 199);
            this.L1PreS1_P2Type.Name = "L1PreS1_P2Type";
            this.L1PreS1_P2Type.Size = new System.Drawing.Size(100, 20);
            this.L1PreS1_P2Type.TabIndex = 181;
            this.L1PreS1_P2Type.Text = "---";
            this.L1PreS1_P2Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PreS1_Label
            // 
            this.L1PreS1_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreS1_Label.ForeColor = System.Drawing.Color.White;
            this.L1PreS1_Label.Location = new System.Drawing.Point(10, 199);
            this.L1PreS1_Label.Name = "L1PreS1_Label";
            this.L1PreS1_Label.Size = new System.Drawing.Size(80, 20);
            this.L1PreS1_Label.TabIndex = 180;
            this.L1PreS1_Label.Text = "P2 Type:";
            this.L1PreS1_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PAPR_Label
            // 
            this.PAPR_Label.BackColor = System.Drawing.Color.Transparent;
            this.PAPR_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAPR_Label.ForeColor = System.Drawing.Color.White;
            this.PAPR_Label.Location = new System.Drawing.Point(250, 149);
            this.PAPR_Label.Name = "PAPR_Label";
            this.PAPR_Label.Size = new System.Drawing.Size(110, 20);
            this.PAPR_Label.TabIndex = 189;
            this.PAPR_Label.Text = "PAPR:";
            this.PAPR_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PAPR
            // 
            this.PAPR.BackColor = System.Drawing.Color.Transparent;
            this.PAPR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAPR.ForeColor = System.Drawing.Color.White;
            this.PAPR.Location = new System.Drawing.Point(380, 149);
            this.PAPR.Name = "PAPR";
            this.PAPR.Size = new System.Drawing.Size(149, 20);
            this.PAPR.TabIndex = 188;
            this.PAPR.Text = "---";
            this.PAPR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GI
            // 
            this.GI.BackColor = System.Drawing.Color.Transparent;
            this.GI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GI.ForeColor = System.Drawing.Color.White;
            this.GI.Location = new System.Drawing.Point(135, 274);
            this.GI.Name = "GI";
            this.GI.Size = new System.Drawing.Size(100, 20);
            this.GI.TabIndex = 187;
            this.GI.Text = "---";
            this.GI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GI_Label
            // 
            this.GI_Label.BackColor = System.Drawing.Color.Transparent;
            this.GI_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GI_Label.ForeColor = System.Drawing.Color.White;
            this.GI_Label.Location = new System.Drawing.Point(10, 274);
            this.GI_Label.Name = "GI_Label";
            this.GI_Label.Size = new System.Drawing.Size(100, 20);
            this.GI_Label.TabIndex = 186;
            this.GI_Label.Text = "GI:";
            this.GI_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1Post_Mod
            // 
            this.L1Post_Mod.BackColor = System.Drawing.Color.Transparent;
            this.L1Post_Mod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1Post_Mod.ForeColor = System.Drawing.Color.White;
            this.L1Post_Mod.Location = new System.Drawing.Point(380, 174);
            this.L1Post_Mod.Name = "L1Post_Mod";
            this.L1Post_Mod.Size = new System.Drawing.Size(130, 20);
            this.L1Post_Mod.TabIndex = 190;
            this.L1Post_Mod.Text = "---";
            this.L1Post_Mod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1Mod_Label
            // 
            this.L1Mod_Label.BackColor = System.Drawing.Color.Transparent;
            this.L1Mod_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1Mod_Label.ForeColor = System.Drawing.Color.White;
            this.L1Mod_Label.Location = new System.Drawing.Point(250, 174);
            this.L1Mod_Label.Name = "L1Mod_Label";
            this.L1Mod_Label.Size = new System.Drawing.Size(120, 20);
            this.L1Mod_Label.TabIndex = 191;
            this.L1Mod_Label.Text = "L1-post Mod:";
            this.L1Mod_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1CR_Label
            // 
            this.L1CR_Label.BackColor = System.Drawing.Color.Transparent;
            this.L1CR_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1CR_Label.ForeColor = System.Drawing.Color.White;
            this.L1CR_Label.Location = new System.Drawing.Point(250, 199);
            this.L1CR_Label.Name = "L1CR_Label";
            this.L1CR_Label.Size = new System.Drawing.Size(120, 20);
            this.L1CR_Label.TabIndex = 192;
            this.L1CR_Label.Text = "L1-post CR:";
            this.L1CR_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1Post_CR
            // 
            this.L1Post_CR.BackColor = System.Drawing.Color.Transparent;
            this.L1Post_CR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1Post_CR.ForeColor = System.Drawing.Color.White;
            this.L1Post_CR.Location = new System.Drawing.Point(380, 199);
            this.L1Post_CR.Name = "L1Post_CR";
            this.L1Post_CR.Size = new System.Drawing.Size(130, 20);
            this.L1Post_CR.TabIndex = 193;
            this.L1Post_CR.Text = "---";
            this.L1Post_CR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1_FEC_Label
            // 
            this.L1_FEC_Label.BackColor = System.Drawing.Color.Transparent;
            this.L1_FEC_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1_FEC_Label.ForeColor = System.Drawing.Color.White;
            this.L1_FEC_Label.Location = new System.Drawing.Point(250, 224);
            this.L1_FEC_Label.Name = "L1_FEC_Label";
            this.L1_FEC_Label.Size = new System.Drawing.Size(120, 20);
            this.L1_FEC_Label.TabIndex = 194;
            this.L1_FEC_Label.Text = "L1-post FEC:";
            this.L1_FEC_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1_FEC
            // 
            this.L1_FEC.BackColor = System.Drawing.Color.Transparent;
            this.L1_FEC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1_FEC.ForeColor = System.Drawing.Color.White;
            this.L1_FEC.Location = new System.Drawing.Point(380, 224);
            this.L1_FEC.Name = "L1_FEC";
            this.L1_FEC.Size = new System.Drawing.Size(85, 20);
            this.L1_FEC.TabIndex = 195;
            this.L1_FEC.Text = "---";
            this.L1_FEC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PilotPattern
            // 
            this.PilotPattern.BackColor = System.Drawing.Color.Transparent;
            this.PilotPattern.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotPattern.ForeColor = System.Drawing.Color.White;
            this.PilotPattern.Location = new System.Drawing.Point(380, 249);
            this.PilotPattern.Name = "PilotPattern";
            this.PilotPattern.Size = new System.Drawing.Size(130, 20);
            this.PilotPattern.TabIndex = 196;
            this.PilotPattern.Text = "---";
            this.PilotPattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pilot_Label
            // 
            this.Pilot_Label.BackColor = System.Drawing.Color.Transparent;
            this.Pilot_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pilot_Label.ForeColor = System.Drawing.Color.White;
            this.Pilot_Label.Location = new System.Drawing.Point(250, 249);
            this.Pilot_Label.Name = "Pilot_Label";
            this.Pilot_Label.Size = new System.Drawing.Size(120, 20);
            this.Pilot_Label.TabIndex = 197;
            this.Pilot_Label.Text = "Pilot Pattern:";
            this.Pilot_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CellID_Label
            // 
            this.CellID_Label.BackColor = System.Drawing.Color.Transparent;
            this.CellID_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellID_Label.ForeColor = System.Drawing.Color.White;
            this.CellID_Label.Location = new System.Drawing.Point(535, 199);
            this.CellID_Label.Name = "CellID_Label";
            this.CellID_Label.Size = new System.Drawing.Size(160, 20);
            this.CellID_Label.TabIndex = 202;
            this.CellID_Label.Text = "Cell ID (hex/dec):";
            this.CellID_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T2SysID
            // 
            this.T2SysID.BackColor = System.Drawing.Color.Transparent;
            this.T2SysID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T2SysID.ForeColor = System.Drawing.Color.White;
            this.T2SysID.Location = new System.Drawing.Point(705, 174);
            this.T2SysID.Name = "T2SysID";
            this.T2SysID.Size = new System.Drawing.Size(100, 20);
            this.T2SysID.TabIndex = 201;
            this.T2SysID.Text = "---";
            this.T2SysID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T2SysID_Label
            // 
            this.T2SysID_Label.BackColor = System.Drawing.Color.Transparent;
            this.T2SysID_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T2SysID_Label.ForeColor = System.Drawing.Color.White;
            this.T2SysID_Label.Location = new System.Drawing.Point(535, 174);
            this.T2SysID_Label.Name = "T2SysID_Label";
            this.T2SysID_Label.Size = new System.Drawing.Size(120, 20);
            this.T2SysID_Label.TabIndex = 200;
            this.T2SysID_Label.Text = "System ID:";
            this.T2SysID_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NetworkID
            // 
            this.NetworkID.BackColor = System.Drawing.Color.Transparent;
            this.NetworkID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetworkID.ForeColor = System.Drawing.Color.White;
            this.NetworkID.Location = new System.Drawing.Point(705, 154);
            this.NetworkID.Name = "NetworkID";
            this.NetworkID.Size = new System.Drawing.Size(100, 20);
            this.NetworkID.TabIndex = 199;
            this.NetworkID.Text = "---";
            this.NetworkID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NetworkID_Label
            // 
            this.NetworkID_Label.BackColor = System.Drawing.Color.Transparent;
            this.NetworkID_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetworkID_Label.ForeColor = System.Drawing.Color.White;
            this.NetworkID_Label.Location = new System.Drawing.Point(535, 149);
            this.NetworkID_Label.Name = "NetworkID_Label";
            this.NetworkID_Label.Size = new System.Drawing.Size(120, 20);
            this.NetworkID_Label.TabIndex = 198;
            this.NetworkID_Label.Text = "Network ID:";
            this.NetworkID_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T2Frames_Label
            // 
            this.T2Frames_Label.BackColor = System.Drawing.Color.Transparent;
            this.T2Frames_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T2Frames_Label.ForeColor = System.Drawing.Color.White;
            this.T2Frames_Label.Location = new System.Drawing.Point(250, 274);
            this.T2Frames_Label.Name = "T2Frames_Label";
            this.T2Frames_Label.Size = new System.Drawing.Size(120, 20);
            this.T2Frames_Label.TabIndex = 204;
            this.T2Frames_Label.Text = "T2 Frames:";
            this.T2Frames_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T2Frames
            // 
            this.T2Frames.BackColor = System.Drawing.Color.Transparent;
            this.T2Frames.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T2Frames.ForeColor = System.Drawing.Color.White;
            this.T2Frames.Location = new System.Drawing.Point(380, 274);
            this.T2Frames.Name = "T2Frames";
            this.T2Frames.Size = new System.Drawing.Size(130, 20);
            this.T2Frames.TabIndex = 205;
            this.T2Frames.Text = "---";
            this.T2Frames.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataSymbols_Label
            // 
            this.DataSymbols_Label.BackColor = System.Drawing.Color.Transparent;
            this.DataSymbols_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataSymbols_Label.ForeColor = System.Drawing.Color.White;
            this.DataSymbols_Label.Location = new System.Drawing.Point(535, 224);
            this.DataSymbols_Label.Name = "DataSymbols_Label";
            this.DataSymbols_Label.Size = new System.Drawing.Size(130, 20);
            this.DataSymbols_Label.TabIndex = 206;
            this.DataSymbols_Label.Text = "Data Symbols:";
            this.DataSymbols_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataSymbols
            // 
            this.DataSymbols.BackColor = System.Drawing.Color.Transparent;
            this.DataSymbols.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataSymbols.ForeColor = System.Drawing.Color.White;
            this.DataSymbols.Location = new System.Drawing.Point(705, 224);
            this.DataSymbols.Name = "DataSymbols";
            this.DataSymbols.Size = new System.Drawing.Size(100, 20);
            this.DataSymbols.TabIndex = 207;
            this.DataSymbols.Text = "---";
            this.DataSymbols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PostExt_Label
            // 
            this.L1PostExt_Label.BackColor = System.Drawing.Color.Transparent;
            this.L1PostExt_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PostExt_Label.ForeColor = System.Drawing.Color.White;
            this.L1PostExt_Label.Location = new System.Drawing.Point(535, 249);
            this.L1PostExt_Label.Name = "L1PostExt_Label";
            this.L1PostExt_Label.Size = new System.Drawing.Size(160, 20);
            this.L1PostExt_Label.TabIndex = 208;
            this.L1PostExt_Label.Text = "L1-post Extension:";
            this.L1PostExt_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PostExt
            // 
            this.L1PostExt.BackColor = System.Drawing.Color.Transparent;
            this.L1PostExt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PostExt.ForeColor = System.Drawing.Color.White;
            this.L1PostExt.Location = new System.Drawing.Point(705, 249);
            this.L1PostExt.Name = "L1PostExt";
            this.L1PostExt.Size = new System.Drawing.Size(100, 20);
            this.L1PostExt.TabIndex = 209;
            this.L1PostExt.Text = "---";
            this.L1PostExt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RFNum_Label
            // 
            this.RFNum_Label.BackColor = System.Drawing.Color.Transparent;
            this.RFNum_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFNum_Label.ForeColor = System.Drawing.Color.White;
            this.RFNum_Label.Location = new System.Drawing.Point(535, 274);
            this.RFNum_Label.Name = "RFNum_Label";
            this.RFNum_Label.Size = new System.Drawing.Size(160, 20);
            this.RFNum_Label.TabIndex = 210;
            this.RFNum_Label.Text = "RF Num:";
            this.RFNum_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RFNum
            // 
            this.RFNum.BackColor = System.Drawing.Color.Transparent;
            this.RFNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFNum.ForeColor = System.Drawing.Color.White;
            this.RFNum.Location = new System.Drawing.Point(705, 274);
            this.RFNum.Name = "RFNum";
            this.RFNum.Size = new System.Drawing.Size(100, 20);
            this.RFNum.TabIndex = 211;
            this.RFNum.Text = "---";
            this.RFNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubSlices_Label
            // 
            this.SubSlices_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubSlices_Label.ForeColor = System.Drawing.Color.White;
            this.SubSlices_Label.Location = new System.Drawing.Point(10, 345);
            this.SubSlices_Label.Name = "SubSlices_Label";
            this.SubSlices_Label.Size = new System.Drawing.Size(100, 20);
            this.SubSlices_Label.TabIndex = 212;
            this.SubSlices_Label.Text = "Sub Slices:";
            this.SubSlices_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubSlices
            // 
            this.SubSlices.BackColor = System.Drawing.Color.Transparent;
            this.SubSlices.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubSlices.ForeColor = System.Drawing.Color.White;
            this.SubSlices.Location = new System.Drawing.Point(135, 345);
            this.SubSlices.Name = "SubSlices";
            this.SubSlices.Size = new System.Drawing.Size(100, 20);
            this.SubSlices.TabIndex = 213;
            this.SubSlices.Text = "---";
            this.SubSlices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLPNum
            // 
            this.PLPNum.BackColor = System.Drawing.Color.Transparent;
            this.PLPNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PLPNum.ForeColor = System.Drawing.Color.White;
            this.PLPNum.Location = new System.Drawing.Point(395, 345);
            this.PLPNum.Name = "PLPNum";
            this.PLPNum.Size = new System.Drawing.Size(100, 20);
            this.PLPNum.TabIndex = 215;
            this.PLPNum.Text = "---";
            this.PLPNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLPNum_Label
            // 
            this.PLPNum_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PLPNum_Label.ForeColor = System.Drawing.Color.White;
            this.PLPNum_Label.Location = new System.Drawing.Point(265, 345);
            this.PLPNum_Label.Name = "PLPNum_Label";
            this.PLPNum_Label.Size = new System.Drawing.Size(120, 20);
            this.PLPNum_Label.TabIndex = 214;
            this.PLPNum_Label.Text = "PLP Number:";
            this.PLPNum_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubSliceIntvl
            // 
            this.SubSliceIntvl.BackColor = System.Drawing.Color.Transparent;
            this.SubSliceIntvl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubSliceIntvl.ForeColor = System.Drawing.Color.White;
            this.SubSliceIntvl.Location = new System.Drawing.Point(705, 345);
            this.SubSliceIntvl.Name = "SubSliceIntvl";
            this.SubSliceIntvl.Size = new System.Drawing.Size(100, 20);
            this.SubSliceIntvl.TabIndex = 217;
            this.SubSliceIntvl.Text = "---";
            this.SubSliceIntvl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubSlicesInterval_Label
            // 
            this.SubSlicesInterval_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubSlicesInterval_Label.ForeColor = System.Drawing.Color.White;
            this.SubSlicesInterval_Label.Location = new System.Drawing.Point(535, 345);
            this.SubSlicesInterval_Label.Name = "SubSlicesInterval_Label";
            this.SubSlicesInterval_Label.Size = new System.Drawing.Size(160, 20);
            this.SubSlicesInterval_Label.TabIndex = 216;
            this.SubSlicesInterval_Label.Text = "Sub Slice Interval:";
            this.SubSlicesInterval_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PLPTable
            // 
            this.m_PLPTable.AutoArrange = false;
            this.m_PLPTable.BackColor = System.Drawing.Color.Black;
            this.m_PLPTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.m_PLPTable.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PLPTable.ForeColor = System.Drawing.Color.White;
            this.m_PLPTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_PLPTable.LabelWrap = false;
            this.m_PLPTable.Location = new System.Drawing.Point(2, 402);
            this.m_PLPTable.Name = "m_PLPTable";
            this.m_PLPTable.Size = new System.Drawing.Size(835, 175);
            this.m_PLPTable.TabIndex = 218;
            this.m_PLPTable.UseCompatibleStateImageBehavior = false;
            this.m_PLPTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "PLP ID";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "PLP Type";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "PLP Payload Type";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Group ID";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "FEC Type";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "FEC block";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Modulation";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Rotation";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Code Rate";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 50;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Time IL Len";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 50;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Time IL Type";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "PLP Start";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader12.Width = 75;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Static Flag";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader13.Width = 70;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Cyan;
            this.label1.Location = new System.Drawing.Point(10, 377);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 219;
            this.label1.Text = "PLP Info";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Version
            // 
            this.Version.BackColor = System.Drawing.Color.Transparent;
            this.Version.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Version.ForeColor = System.Drawing.Color.White;
            this.Version.Location = new System.Drawing.Point(684, 15);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(90, 20);
            this.Version.TabIndex = 220;
            this.Version.Text = "---";
            this.Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Version_Label
            // 
            this.Version_Label.BackColor = System.Drawing.Color.Transparent;
            this.Version_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Version_Label.ForeColor = System.Drawing.Color.White;
            this.Version_Label.Location = new System.Drawing.Point(595, 15);
            this.Version_Label.Name = "Version_Label";
            this.Version_Label.Size = new System.Drawing.Size(86, 20);
            this.Version_Label.TabIndex = 221;
            this.Version_Label.Text = "Version:";
            this.Version_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L1PostCRC_Label
            // 
            this.L1PostCRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.L1PostCRC_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PostCRC_Label.ForeColor = System.Drawing.Color.Yellow;
            this.L1PostCRC_Label.Location = new System.Drawing.Point(196, 312);
            this.L1PostCRC_Label.Name = "L1PostCRC_Label";
            this.L1PostCRC_Label.Size = new System.Drawing.Size(86, 20);
            this.L1PostCRC_Label.TabIndex = 223;
            this.L1PostCRC_Label.Text = "CRC Err";
            this.L1PostCRC_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L1PostCRC_Label.Visible = false;
            // 
            // L1PreCRC_Label
            // 
            this.L1PreCRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.L1PreCRC_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L1PreCRC_Label.ForeColor = System.Drawing.Color.Yellow;
            this.L1PreCRC_Label.Location = new System.Drawing.Point(196, 113);
            this.L1PreCRC_Label.Name = "L1PreCRC_Label";
            this.L1PreCRC_Label.Size = new System.Drawing.Size(86, 20);
            this.L1PreCRC_Label.TabIndex = 225;
            this.L1PreCRC_Label.Text = "CRC Err";
            this.L1PreCRC_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L1PreCRC_Label.Visible = false;
            // 
            // CellID
            // 
            this.CellID.BackColor = System.Drawing.Color.Transparent;
            this.CellID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellID.ForeColor = System.Drawing.Color.White;
            this.CellID.Location = new System.Drawing.Point(705, 199);
            this.CellID.Name = "CellID";
            this.CellID.Size = new System.Drawing.Size(120, 20);
            this.CellID.TabIndex = 226;
            this.CellID.Text = "---";
            this.CellID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DVBT2L1Signalling
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.CellID);
            this.Controls.Add(this.L1PreCRC_Label);
            this.Controls.Add(this.L1PostCRC_Label);
            this.Controls.Add(this.Version_Label);
            this.Controls.Add(this.Version);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_PLPTable);
            this.Controls.Add(this.SubSliceIntvl);
            this.Controls.Add(this.SubSlicesInterval_Label);
            this.Controls.Add(this.PLPNum);
            this.Controls.Add(this.PLPNum_Label);
            this.Controls.Add(this.SubSlices);
            this.Controls.Add(this.SubSlices_Label);
            this.Controls.Add(this.RFNum);
            this.Controls.Add(this.RFNum_Label);
            this.Controls.Add(this.L1PostExt);
            this.Controls.Add(this.L1PostExt_Label);
            this.Controls.Add(this.DataSymbols);
            this.Controls.Add(this.DataSymbols_Label);
            this.Controls.Add(this.T2Frames);
            this.Controls.Add(this.T2Frames_Label);
            this.Controls.Add(this.CellID_Label);
            this.Controls.Add(this.T2SysID);
            this.Controls.Add(this.T2SysID_Label);
            this.Controls.Add(this.NetworkID);
            this.Controls.Add(this.NetworkID_Label);
            this.Controls.Add(this.Pilot_Label);
            this.Controls.Add(this.PilotPattern);
            this.Controls.Add(this.L1_FEC);
            this.Controls.Add(this.L1_FEC_Label);
            this.Controls.Add(this.L1Post_CR);
            this.Controls.Add(this.L1CR_Label);
            this.Controls.Add(this.L1Mod_Label);
            this.Controls.Add(this.L1Post_Mod);
            this.Controls.Add(this.PAPR_Label);
            this.Controls.Add(this.PAPR);
            this.Controls.Add(this.GI);
            this.Controls.Add(this.GI_Label);
            this.Controls.Add(this.L1PreS2_Preambles);
            this.Controls.Add(this.L1PreS2_Field2_Label);
            this.Controls.Add(this.L1PreS2_FFTSize);
            this.Controls.Add(this.L1PreS2_Label);
            this.Controls.Add(this.L1PreS1_P2Type);
            this.Controls.Add(this.L1PreS1_Label);
            this.Controls.Add(this.CarrierMode);
            this.Controls.Add(this.CarrierMode_Label);
            this.Controls.Add(this.TxInput);
            this.Controls.Add(this.TxInput_Label);
            this.Controls.Add(this.S2_Preambles);
            this.Controls.Add(this.S2_Field2_Label);
            this.Controls.Add(this.S2_FFTSize);
            this.Controls.Add(this.S2_Label);
            this.Controls.Add(this.S1_P2Type);
            this.Controls.Add(this.S1_Label);
            this.Controls.Add(this.m_Border2);
            this.Controls.Add(this.L1Post_Title);
            this.Controls.Add(this.m_Border1);
            this.Controls.Add(this.L1Pre_Title);
            this.Controls.Add(this.m_Border);
            this.Controls.Add(this.P1_Title);
            this.Controls.Add(this.Title);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "DVBT2L1Signalling";
            this.Size = new System.Drawing.Size(840, 640);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Created)
            {
                Graphics g = e.Graphics;
            }
        }
        #endregion

        #region Sized Change
        protected override void OnResize(EventArgs e)
        {
            int spacing = 5;

            // Place Controls depending on size of window            
            int width = m_PLPTable.Width;
            // Width stays as designed; only height follows the window, e.g. client height 640 with
            // the table top at 402 gives 640 - 402 - 5 = 233.
            int height = ClientSize.Height - m_PLPTable.Top - spacing;
            m_PLPTable.Size = new Size(width, height);
        }
        #endregion
        #region SCPI and RSC Get and Set Callbacks

        private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
        {
            // The comparison and write both run inside the delegate handed to
            // ControlsHelper.SafeBeginInvoke, not directly in the caller.
            ControlsHelper.SafeBeginInvoke(this, delegate {

                // The string is kept in t.Name; an equal string leaves t untouched and triggers no
                // repaint, and a new one is stored and then Invalidate(false) repaints this
                // control without invalidating its children.
                if (s == t.Name)
                    return;

                t.Name = s;
                Invalidate(false);
            });
        }

        private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate {

                // Skips work when nothing visible would change: valid with UseExternalFormat false
                // and an equal Value, or invalid with UseExternalFormat true and d equal to the
                // stored Value. E.g. Value 3.5 shown, call (3.5, true) returns here, while (3.5,
                // false) switches to "---".
                if (valid == !t.UseExternalFormat && d == t.Value)
                    return;

                if (valid)
                {
                    t.UseExternalFormat = false;
                    t.Value = d;
                }
                else
                {
                    // Value keeps its last valid number; only the display switches to the fixed
                    // "---" string.
                    t.UseExternalFormat = true;
                    t.FormatedString = "---";
                }
                Invalidate(false);
            });
        }
	
	       
        /// <summary>
        /// Writes one list row per entry of tableRows, reusing existing rows, appending any that
        /// are missing and removing any extra ones, so the row count ends up equal to
        /// tableRows.Length, or 1 when it is empty.
        /// </summary>
        public void SetPLPTableValue(DVBT2L1SignallingPLPConfigTableMember[] tableRows)
        
        {
	    ControlsHelper.SafeBeginInvoke(this, delegate {

                int totalNumOfItems = 0;
                // i and totalNumOfItems advance together, so entry i always fills list row i.
                for (int i = 0; i < tableRows.Length; i++)
                {
                    if (m_PLPTable.Items.Count <= totalNumOfItems)
                    {
                        // Runs only when row i is missing; because earlier passes guarantee Count
                        // is at least i, this appends exactly one "---" row shaped like the
                        // constructor's placeholder.
                        for (int j = m_PLPTable.Items.Count; j <= totalNumOfItems; j++)
                        {
                            ListViewItem item = new ListViewItem();
                            for (int k = 0; k < m_NumOfColumns; k++)
                            {
                                item.SubItems.Add("---");
                            }
                            item.UseItemStyleForSubItems = false;
                            m_PLPTable.Items.Add(item);
                        }
                    }

                    // Resets colours for subitems 0 to 11 before their text is written.
                    for (int s = 0; s < m_NumOfColumns; s++)
                    {
                        m_PLPTable.Items[totalNumOfItems].SubItems[s].ForeColor = MetricsTextColor;
                    }
                    // Subitem indices follow the order of the AddRange array in
                    // InitializeComponent (PLP ID, Group ID, PLP Type, ...), not the order in
                    // which the column headers were created.
                    m_PLPTable.Items[totalNumOfItems].SubItems[0].Text = tableRows[i].ID;
                    m_PLPTable.Items[totalNumOfItems].SubItems[1].Text = tableRows[i].GroupID;
                    m_PLPTable.Items[totalNumOfItems].SubItems[2].Text = tableRows[i].Type;
                    m_PLPTable.Items[totalNumOfItems].SubItems[3].Text = tableRows[i].PayloadType;
                    m_PLPTable.Items[totalNumOfItems].SubItems[4].Text = tableRows[i].FEC_Type;
                    m_PLPTable.Items[totalNumOfItems].SubItems[5].Text = tableRows[i].FEC_Block;
                    m_PLPTable.Items[totalNumOfItems].SubItems[6].Text = tableRows[i].ModFormat;
                    m_PLPTable.Items[totalNumOfItems].SubItems[7].Text = tableRows[i].ConstellationRotation;
                    m_PLPTable.Items[totalNumOfItems].SubItems[8].Text = tableRows[i].Code_Rate;
                    m_PLPTable.Items[totalNumOfItems].SubItems[9].Text = tableRows[i].TimeILLen;
                    m_PLPTable.Items[totalNumOfItems].SubItems[10].Text = tableRows[i].TimeILType;
                    m_PLPTable.Items[totalNumOfItems].SubItems[11].Text = tableRows[i].Start;
                    // Index 12, the Static Flag column, exists because each row holds 13 subitems.
                    m_PLPTable.Items[totalNumOfItems].SubItems[m_NumOfColumns].Text = tableRows[i].Static;
		    m_PLPTable.UpdateItem(totalNumOfItems);
                    totalNumOfItems++; 
                }
                // Empty input blanks subitems 0 to 11 of the first row and counts that row as
                // kept, so the trim below leaves one row instead of clearing the list.
                if (totalNumOfItems == 0)
                {
                    for (int k = 0; k < m_NumOfColumns; k++)
                    {
                        m_PLPTable.Items[totalNumOfItems].SubItems[k].ForeColor = MetricsTextColor;
                        m_PLPTable.Items[totalNumOfItems].SubItems[k].Text = "---";
                    }
                    totalNumOfItems++;
                }

                // Removes rows from the end until Count equals totalNumOfItems, e.g. 5 rows with 3
                // entries runs twice (i = 2, 1) and leaves 3.
                for (int i = m_PLPTable.Items.Count - totalNumOfItems; i > 0; i--)
                {
                    m_PLPTable.Items.RemoveAt(m_PLPTable.Items.Count - 1);
                }
            });
        }
	
	/// <summary>
	/// Gives other code direct access to the PLP list that SetPLPTableValue fills.
	/// </summary>
	public FlickerFreeListView L1Signalling_PLPTable
        {
            get
            {
                return m_PLPTable;
            }
        }
        #endregion
	
	#region Common PowerInstrument display callbacks

        private delegate void SetSimpleTextDisplayValue_Delegate( SimpleTextDisplay t, string s);
        private delegate void SetTextDisplayValue_Delegate( TextDisplay t, double d, bool valid);
	
	private delegate void SetLCHTableValue_Delegate(DVBT2L1SignallingPLPConfigTableMember[] tableRows);
        #endregion
        
        #region Member fields
        private System.Windows.Forms.Label Title;
        public System.Windows.Forms.Panel m_Border;
        public System.Windows.Forms.Label P1_Title;
        public System.Windows.Forms.Panel m_Border1;
        public System.Windows.Forms.Label L1Pre_Title;
        public System.Windows.Forms.Panel m_Border2;
        public System.Windows.Forms.Label L1Post_Title;
        public System.Windows.Forms.Label S1_Label;
        public System.Windows.Forms.Label S1_P2Type;
        public System.Windows.Forms.Label S2_Label;
        public System.Windows.Forms.Label S2_FFTSize;
        public System.Windows.Forms.Label S2_Field2_Label;
        public System.Windows.Forms.Label S2_Preambles;
        public System.Windows.Forms.Label TxInput_Label;
        public System.Windows.Forms.Label TxInput;
        public System.Windows.Forms.Label CarrierMode_Label;
        public System.Windows.Forms.Label CarrierMode;
        public System.Windows.Forms.Label L1PreS2_Preambles;
        public System.Windows.Forms.Label L1PreS2_Field2_Label;
        public System.Windows.Forms.Label L1PreS2_FFTSize;
        public System.Windows.Forms.Label L1PreS2_Label;
        public System.Windows.Forms.Label L1PreS1_P2Type;
        public System.Windows.Forms.Label L1PreS1_Label;
        private System.Windows.Forms.Label PAPR_Label;
        public System.Windows.Forms.Label PAPR;
        public System.Windows.Forms.Label GI;
        private System.Windows.Forms.Label GI_Label;
        public System.Windows.Forms.Label L1Post_Mod;
        private System.Windows.Forms.Label L1Mod_Label;
        private System.Windows.Forms.Label L1CR_Label;
        public System.Windows.Forms.Label L1Post_CR;
        private System.Windows.Forms.Label L1_FEC_Label;
        public System.Windows.Forms.Label L1_FEC;
        public System.Windows.Forms.Label PilotPattern;
        private System.Windows.Forms.Label Pilot_Label;
        private System.Windows.Forms.Label CellID_Label;
        public System.Windows.Forms.Label T2SysID;
        private System.Windows.Forms.Label T2SysID_Label;
        public System.Windows.Forms.Label NetworkID;
        private System.Windows.Forms.Label NetworkID_Label;
        private System.Windows.Forms.Label T2Frames_Label;
        public System.Windows.Forms.Label T2Frames;
        private System.Windows.Forms.Label DataSymbols_Label;
        public System.Windows.Forms.Label DataSymbols;
        private System.Windows.Forms.Label L1PostExt_Label;
        public System.Windows.Forms.Label L1PostExt;
        private System.Windows.Forms.Label RFNum_Label;
        public System.Windows.Forms.Label RFNum;
        public System.Windows.Forms.Label SubSlices_Label;
        public System.Windows.Forms.Label SubSlices;
        public System.Windows.Forms.Label PLPNum;
        public System.Windows.Forms.Label PLPNum_Label;
        public System.Windows.Forms.Label SubSliceIntvl;
        public System.Windows.Forms.Label SubSlicesInterval_Label;
        /// <summary>
        /// Its height is recalculated in OnResize; its rows are managed by the constructor and
        /// SetPLPTableValue.
        /// </summary>
        private FlickerFreeListView m_PLPTable;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label Version;
        private System.Windows.Forms.Label Version_Label;
        /// <summary>
        /// This label and L1PreCRC_Label start hidden (Visible = false); nothing shown here changes
        /// that, but both are public, so other code can.
        /// </summary>
        public System.Windows.Forms.Label L1PostCRC_Label;
        public System.Windows.Forms.Label L1PreCRC_Label;
        public System.Windows.Forms.Label CellID;
        #endregion
    }
}
