/*
 * Displays offset power results as a fixed grid of twelve rows and ten columns in a black list
 * view, with separate labels above it acting as column headings. The constructor builds every row
 * once, and AddOffsetPower later fills them from an array of table members, one per row, inside a
 * delegate passed to ControlsHelper.SafeBeginInvoke. Two twelve-entry flag arrays, which callers
 * reach through their getters, decide per row whether each of the two margin cells is drawn in the
 * text colour or in red. Rows past the end of the supplied array are blanked on every call, so the
 * grid never changes size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.UIControls;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using SCPI=Agilent.SA.FPControl.SCPI;
using Agilent.SA.Vxi;
using Agilent.CA;
using Agilent.SA.Automation.API;
using Agilent.SA.Dsp.Console;
using Agilent.SA.Graph;
using Agilent.SA.Automation.Services;
using Agilent.SA.DataTypes;
using Agilent.SA.CustomUserControls;
using Agilent.SA.UI;
using Agilent.ATG.FW.Automation.API;

namespace Agilent.SA.Graph
{
	public class CWlanTxOutputSpecResultMetric : MetricsDisplayBase
	{
		private TextDisplay m_ResBW;

		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        public FlickerFreeListView m_SemOffsetPowerWindow;

		private System.Windows.Forms.Label m_ResBWAnnot;
		private System.Windows.Forms.Label m_LowerAnnot;
		private System.Windows.Forms.Label m_UpperAnnot;

        private System.Windows.Forms.Label m_TableHeader4;
        private System.Windows.Forms.Label m_TableHeader5;
		private System.Windows.Forms.Label m_TableHeader6;
		private System.Windows.Forms.Label m_TableHeader7;

		/// <summary>
		/// Row count of the grid; the constructor creates this many rows and AddOffsetPower clears
		/// up to it.
		/// </summary>
		public const int m_NumOfLine=12;
		/// <summary>
		/// Number of cell indices, 0 to 9, that AddOffsetPower clears in each unused row.
		/// </summary>
		public const int m_NumOfColumun=10;

        private System.Windows.Forms.Label m_StartAnnot;
        private System.Windows.Forms.Label m_StopAnnot;
        private System.Windows.Forms.ColumnHeader columnHeader4_Margin;
        private System.Windows.Forms.ColumnHeader columnHeader6_Margin;
        private System.Windows.Forms.Label m_TableHeader6_Margin;
        private System.Windows.Forms.Label m_TableHeader4_Margin;
        private System.Windows.Forms.Label m_RefPower;
        private System.Windows.Forms.Label m_FreqAndLimit;
        private System.Windows.Forms.Label m_PeakPSDRef;
        private System.Windows.Forms.Label m_IntegPeakAnnot;
        private System.Windows.Forms.Label m_RefLabel;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Per-row flag for the cell at index 5; false draws that cell in red on the next
		/// AddOffsetPower.
		/// </summary>
		private bool[] m_Column4_MarginResult;
		private bool[] m_Column6_MarginResult;
		/// <summary>
		/// Returns the array itself rather than a copy, so a caller can set entries to false and
		/// change the margin colours of the next fill.
		/// </summary>
		public bool[] Column4_MarginResult
		{
			get { return m_Column4_MarginResult; }
		}
		public bool[] Column6_MarginResult
		{
			get { return m_Column6_MarginResult; }
		}

		/// <summary>
		/// Despite its name, this gets and replaces the "Res BW:" label.
		/// </summary>
		public System.Windows.Forms.Label CarrierTPRefPowerAnnot
		{
			get{return m_ResBWAnnot;}
			set{m_ResBWAnnot=value;}
		}
		public FlickerFreeListView SemOffsetPowerWindow
		{
			get{return m_SemOffsetPowerWindow;}
		}


		public CWlanTxOutputSpecResultMetric()
		{
			InitializeComponent();

			// this speeds up drawing when you hide other tabs
			// Don't put it in Initialize component because that gets builsouted.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			// Set to right alignment and two-decimal formatting here.
			m_ResBW = new TextDisplay("", "", 100, 15, 0,0);
			m_ResBW.TextAlign = StringAlignment.Far;
			m_ResBW.FormatType = "F2";
			// Rows are created once and reused; AddOffsetPower only rewrites text and colour and
			// never adds or removes items.
			for (int i = 0; i < m_NumOfLine; i++)
			{
				ListViewItem item1 = new ListViewItem();
                // Ten subitems are added so that indices 0 to 9 exist for AddOffsetPower to write.
                item1.SubItems.Add("");
                item1.SubItems.Add("");
                item1.SubItems.Add("");
				item1.SubItems.Add("");
				item1.SubItems.Add("");
                item1.SubItems.Add("");
                item1.SubItems.Add("");
				item1.SubItems.Add("");
                item1.SubItems.Add("");
                item1.SubItems.Add("");

				// Without this, each cell's ForeColor would be overridden by the row's style, and
				// the red margin cells would not show.
				item1.UseItemStyleForSubItems=false;

				m_SemOffsetPowerWindow.Items.Add(item1);
			}
			// All rows start as passing, so margins draw in the text colour until a caller clears
			// a flag.
			m_Column4_MarginResult = new bool[12] { true,true, true, true, true, true, true, true, true, true, true,true};
			m_Column6_MarginResult = new bool[12] { true,true, true, true, true, true, true, true, true, true, true,true};
		}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit Dispose.
			if( disposing )
 			{
				if( components != null)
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
            this.m_SemOffsetPowerWindow = new FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4_Margin = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6_Margin = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.m_ResBWAnnot = new System.Windows.Forms.Label();
            this.m_LowerAnnot = new System.Windows.Forms.Label();
            this.m_UpperAnnot = new System.Windows.Forms.Label();
            this.m_StartAnnot = new System.Windows.Forms.Label();
            this.m_StopAnnot = new System.Windows.Forms.Label();
            this.m_TableHeader4 = new System.Windows.Forms.Label();
            this.m_TableHeader5 = new System.Windows.Forms.Label();
            this.m_TableHeader6 = new System.Windows.Forms.Label();
            this.m_TableHeader7 = new System.Windows.Forms.Label();
            this.m_TableHeader6_Margin = new System.Windows.Forms.Label();
            this.m_TableHeader4_Margin = new System.Windows.Forms.Label();
            this.m_RefPower = new System.Windows.Forms.Label();
            this.m_FreqAndLimit = new System.Windows.Forms.Label();
            this.m_PeakPSDRef = new System.Windows.Forms.Label();
            this.m_IntegPeakAnnot = new System.Windows.Forms.Label();
            this.m_RefLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_SemOffsetPowerWindow
            // 
            this.m_SemOffsetPowerWindow.AutoArrange = false;
            this.m_SemOffsetPowerWindow.BackColor = System.Drawing.Color.Black;
            this.m_SemOffsetPowerWindow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader8,
            this.columnHeader4,
            this.columnHeader4_Margin,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader6_Margin,
            this.columnHeader7});
            this.m_SemOffsetPowerWindow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SemOffsetPowerWindow.ForeColor = System.Drawing.Color.White;
            this.m_SemOffsetPowerWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_SemOffsetPowerWindow.LabelWrap = false;
            this.m_SemOffsetPowerWindow.Location = new System.Drawing.Point(2, 81);
            this.m_SemOffsetPowerWindow.Name = "m_SemOffsetPowerWindow";
            this.m_SemOffsetPowerWindow.Size = new System.Drawing.Size(853, 237);
            this.m_SemOffsetPowerWindow.TabIndex = 1;
            this.m_SemOffsetPowerWindow.UseCompatibleStateImageBehavior = false;
            this.m_SemOffsetPowerWindow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No./Power";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Peak PSD";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 125;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Start Part";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Stop Part";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "LOWER LEFT";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 75;
            // 
            // columnHeader4_Margin
            // 
            this.columnHeader4_Margin.Text = "LOWER LEFT MARGIN";
            this.columnHeader4_Margin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4_Margin.Width = 63;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "LOWER RIGHT";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 63;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "UPPER LEFT";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 75;
            // 
            // columnHeader6_Margin
            // 
            this.columnHeader6_Margin.Text = "UPPER LEFT MARGIN";
            this.columnHeader6_Margin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6_Margin.Width = 63;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "UPPER RIGHT";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 63;
            // 
            // m_ResBWAnnot
            // 
            this.m_ResBWAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_ResBWAnnot.Font = new System.Drawing.Font("Arial", 12F);
            this.m_ResBWAnnot.ForeColor = System.Drawing.Color.White;
            this.m_ResBWAnnot.Location = new System.Drawing.Point(1, 10);
            this.m_ResBWAnnot.Name = "m_ResBWAnnot";
            this.m_ResBWAnnot.Size = new System.Drawing.Size(106, 22);
            this.m_ResBWAnnot.TabIndex = 11;
            this.m_ResBWAnnot.Text = "Res BW:";
            // 
            // m_LowerAnnot
            // 
            this.m_LowerAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_LowerAnnot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_LowerAnnot.ForeColor = System.Drawing.Color.White;
            this.m_LowerAnnot.Location = new System.Drawing.Point(457, 40);
            this.m_LowerAnnot.Name = "m_LowerAnnot";
            this.m_LowerAnnot.Size = new System.Drawing.Size(194, 18);
            this.m_LowerAnnot.TabIndex = 9;
            this.m_LowerAnnot.Text = "------Lower------";
            this.m_LowerAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_UpperAnnot
            // 
            this.m_UpperAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_UpperAnnot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_UpperAnnot.ForeColor = System.Drawing.Color.White;
            this.m_UpperAnnot.Location = new System.Drawing.Point(667, 40);
            this.m_UpperAnnot.Name = "m_UpperAnnot";
            this.m_UpperAnnot.Size = new System.Drawing.Size(183, 18);
            this.m_UpperAnnot.TabIndex = 10;
            this.m_UpperAnnot.Text = "------Upper------";
            this.m_UpperAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_StartAnnot
            // 
            this.m_StartAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_StartAnnot.Font = new System.Drawing.Font("Arial", 11F);
            this.m_StartAnnot.ForeColor = System.Drawing.Color.White;
            this.m_StartAnnot.Location = new System.Drawing.Point(241, 60);
            this.m_StartAnnot.Name = "m_StartAnnot";
            this.m_StartAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_StartAnnot.TabIndex = 2;
            this.m_StartAnnot.Text = "Start Part";
            this.m_StartAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_StopAnnot
            // 
            this.m_StopAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_StopAnnot.Font = new System.Drawing.Font("Arial", 11F);
            this.m_StopAnnot.ForeColor = System.Drawing.Color.White;
            this.m_StopAnnot.Location = new System.Drawing.Point(357, 60);
            this.m_StopAnnot.Name = "m_StopAnnot";
            this.m_StopAnnot.Size = new System.Drawing.Size(80, 18);
            this.m_StopAnnot.TabIndex = 3;
            this.m_StopAnnot.Text = "Stop Part";
            this.m_StopAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader4
            // 
            this.m_TableHeader4.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader4.Font = new System.Drawing.Font("Arial", 11F);
            this.m_TableHeader4.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader4.Location = new System.Drawing.Point(465, 60);
            this.m_TableHeader4.Name = "m_TableHeader4";
            this.m_TableHeader4.Size = new System.Drawing.Size(43, 18);
            this.m_TableHeader4.TabIndex = 5;
            this.m_TableHeader4.Text = "dB";
            this.m_TableHeader4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader5
            // 
            this.m_TableHeader5.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader5.Font = new System.Drawing.Font("Arial", 11F);
            this.m_TableHeader5.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader5.Location = new System.Drawing.Point(584, 60);
            this.m_TableHeader5.Name = "m_TableHeader5";
            this.m_TableHeader5.Size = new System.Drawing.Size(78, 18);
            this.m_TableHeader5.TabIndex = 6;
            this.m_TableHeader5.Text = "Freq(MHz)";
            this.m_TableHeader5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader6
            // 
            this.m_TableHeader6.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader6.Font = new System.Drawing.Font("Arial", 11F);
            this.m_TableHeader6.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader6.Location = new System.Drawing.Point(657, 60);
            this.m_TableHeader6.Name = "m_TableHeader6";
            this.m_TableHeader6.Size = new System.Drawing.Size(39, 18);
            this.m_TableHeader6.TabIndex = 7;
            this.m_TableHeader6.Text = "dB";
            this.m_TableHeader6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader7
            // 
            this.m_TableHeader7.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader7.Font = new System.Drawing.Font("Arial", 11F);
            this.m_TableHeader7.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader7.Location = new System.Drawing.Point(771, 60);
            this.m_TableHeader7.Name = "m_TableHeader7";
            this.m_TableHeader7.Size = new System.Drawing.Size(81, 18);
            this.m_TableHeader7.TabIndex = 8;
            this.m_TableHeader7.Text = "Freq(MHz)";
            this.m_TableHeader7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader6_Margin
            // 
            this.m_TableHeader6_Margin.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader6_Margin.Font = new System.Drawing.Font("Arial", 11F);
            this.m_TableHeader6_Margin.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader6_Margin.Location = new System.Drawing.Point(701, 60);
            this.m_TableHeader6_Margin.Name = "m_TableHeader6_Margin";
            this.m_TableHeader6_Margin.Size = new System.Drawing.Size(74, 18);
            this.m_TableHeader6_Margin.TabIndex = 15;
            this.m_TableHeader6_Margin.Text = "∆Lim(dB)";
            this.m_TableHeader6_Margin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_TableHeader4_Margin
            // 
            this.m_TableHeader4_Margin.BackColor = System.Drawing.Color.Transparent;
            this.m_TableHeader4_Margin.Font = new System.Drawing.Font("Arial", 11F);
            this.m_TableHeader4_Margin.ForeColor = System.Drawing.Color.White;
            this.m_TableHeader4_Margin.Location = new System.Drawing.Point(509, 60);
            this.m_TableHeader4_Margin.Name = "m_TableHeader4_Margin";
            this.m_TableHeader4_Margin.Size = new System.Drawing.Size(73, 18);
            this.m_TableHeader4_Margin.TabIndex = 14;
            this.m_TableHeader4_Margin.Text = "∆Lim(dB)";
            this.m_TableHeader4_Margin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_RefPower
            // 
            this.m_RefPower.BackColor = System.Drawing.Color.Transparent;
            this.m_RefPower.Font = new System.Drawing.Font("Arial", 11F);
            this.m_RefPower.ForeColor = System.Drawing.Color.White;
            this.m_RefPower.Location = new System.Drawing.Point(4, 61);
            this.m_RefPower.Name = "m_RefPower";
            this.m_RefPower.Size = new System.Drawing.Size(87, 18);
            this.m_RefPower.TabIndex = 4;
            this.m_RefPower.Text = "No. / Power";
            this.m_RefPower.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_FreqAndLimit
            // 
            this.m_FreqAndLimit.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqAndLimit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_FreqAndLimit.ForeColor = System.Drawing.Color.White;
            this.m_FreqAndLimit.Location = new System.Drawing.Point(243, 40);
            this.m_FreqAndLimit.Name = "m_FreqAndLimit";
            this.m_FreqAndLimit.Size = new System.Drawing.Size(194, 18);
            this.m_FreqAndLimit.TabIndex = 18;
            this.m_FreqAndLimit.Text = "------Freq/Limit------";
            this.m_FreqAndLimit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_PeakPSDRef
            // 
            this.m_PeakPSDRef.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakPSDRef.Font = new System.Drawing.Font("Arial", 11F);
            this.m_PeakPSDRef.ForeColor = System.Drawing.Color.White;
            this.m_PeakPSDRef.Location = new System.Drawing.Point(126, 61);
            this.m_PeakPSDRef.Name = "m_PeakPSDRef";
            this.m_PeakPSDRef.Size = new System.Drawing.Size(80, 18);
            this.m_PeakPSDRef.TabIndex = 19;
            this.m_PeakPSDRef.Text = "Peak PSD";
            this.m_PeakPSDRef.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_IntegPeakAnnot
            // 
            this.m_IntegPeakAnnot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_IntegPeakAnnot.ForeColor = System.Drawing.Color.Aqua;
            this.m_IntegPeakAnnot.Location = new System.Drawing.Point(595, 27);
            this.m_IntegPeakAnnot.Name = "m_IntegPeakAnnot";
            this.m_IntegPeakAnnot.Size = new System.Drawing.Size(100, 18);
            this.m_IntegPeakAnnot.TabIndex = 20;
            this.m_IntegPeakAnnot.Text = "<- Peak ->";
            this.m_IntegPeakAnnot.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_RefLabel
            // 
            this.m_RefLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_RefLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_RefLabel.ForeColor = System.Drawing.Color.White;
            this.m_RefLabel.Location = new System.Drawing.Point(-3, 40);
            this.m_RefLabel.Name = "m_RefLabel";
            this.m_RefLabel.Size = new System.Drawing.Size(194, 18);
            this.m_RefLabel.TabIndex = 21;
            this.m_RefLabel.Text = "------Reference------";
            this.m_RefLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // CWlanTxOutputSpecResultMetric
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.m_RefLabel);
            this.Controls.Add(this.m_IntegPeakAnnot);
            this.Controls.Add(this.m_PeakPSDRef);
            this.Controls.Add(this.m_FreqAndLimit);
            this.Controls.Add(this.m_TableHeader6_Margin);
            this.Controls.Add(this.m_TableHeader4_Margin);
            this.Controls.Add(this.m_ResBWAnnot);
            this.Controls.Add(this.m_UpperAnnot);
            this.Controls.Add(this.m_LowerAnnot);
            this.Controls.Add(this.m_TableHeader7);
            this.Controls.Add(this.m_TableHeader6);
            this.Controls.Add(this.m_TableHeader5);
            this.Controls.Add(this.m_TableHeader4);
            this.Controls.Add(this.m_RefPower);
            this.Controls.Add(this.m_StopAnnot);
            this.Controls.Add(this.m_StartAnnot);
            this.Controls.Add(this.m_SemOffsetPowerWindow);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "CWlanTxOutputSpecResultMetric";
            this.Size = new System.Drawing.Size(855, 331);
            this.ResumeLayout(false);

		}
		#endregion

#region " Painting and Init Controls"
		/// <summary>
		/// Adds nothing to the base painting.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
		}
#endregion

#region " Public Procedures"
		/// <summary>
		/// ofvList needs at least one entry, since the peak annotation text is read from its first
		/// element.
		/// </summary>
		public void AddOffsetPower(CWLanSemOffsetTableMember[] ofvList)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
				{
					m_IntegPeakAnnot.ForeColor = base.MetricsAquaColor;
					m_IntegPeakAnnot.Text = ofvList[0].ColumnHeader;
					// Rows are indexed by list position, so ofvList may hold at most m_NumOfLine
					// (12) entries. The margin arrays are also sized 12, and a longer list throws
					// at Items[i]. Rows beyond a shorter list are cleared.
					for (int i = 0; i < ofvList.Length; i++)
					{
						// Every cell's colour is set again on each call, so a margin that was red
						// on the last fill goes back to the text colour once its flag is true
						// again.
						m_SemOffsetPowerWindow.Items[i].SubItems[0].ForeColor = MetricsTextColor;
						m_SemOffsetPowerWindow.Items[i].SubItems[1].ForeColor = MetricsTextColor;
						m_SemOffsetPowerWindow.Items[i].SubItems[2].ForeColor = MetricsTextColor;
						m_SemOffsetPowerWindow.Items[i].SubItems[3].ForeColor = MetricsTextColor;
						m_SemOffsetPowerWindow.Items[i].SubItems[4].ForeColor = MetricsTextColor;
						if (m_Column4_MarginResult[i])
						{
							m_SemOffsetPowerWindow.Items[i].SubItems[5].ForeColor = MetricsTextColor;
						}
						else
						{
							m_SemOffsetPowerWindow.Items[i].SubItems[5].ForeColor = MetricsRedColor;
						}// end of else.
						m_SemOffsetPowerWindow.Items[i].SubItems[6].ForeColor = MetricsTextColor;
						m_SemOffsetPowerWindow.Items[i].SubItems[7].ForeColor = MetricsTextColor;
						if (m_Column6_MarginResult[i])
						{
							m_SemOffsetPowerWindow.Items[i].SubItems[8].ForeColor = MetricsTextColor;
						}
						else
						{
							m_SemOffsetPowerWindow.Items[i].SubItems[8].ForeColor = MetricsRedColor;
						}// end of else.
						m_SemOffsetPowerWindow.Items[i].SubItems[9].ForeColor = MetricsTextColor;
						// Cell indices follow the list view's column order, in which the Stop Part
						// column comes fourth; index 3 is therefore the stop frequency and limit.
						// For a burst number of "3" and a power of "-10.5" this cell shows
						// "3/-10.5".
						m_SemOffsetPowerWindow.Items[i].SubItems[0].Text=ofvList[i].RefBurstNo+"/"+ ofvList[i].RefTotalPower;
						m_SemOffsetPowerWindow.Items[i].SubItems[1].Text = ofvList[i].RefPeakPSD;
						m_SemOffsetPowerWindow.Items[i].SubItems[2].Text=ofvList[i].StartFreq+"/"+ofvList[i].LimitStart;
						m_SemOffsetPowerWindow.Items[i].SubItems[3].Text=ofvList[i].StopFreq+"/"+ofvList[i].LimitStop;
						m_SemOffsetPowerWindow.Items[i].SubItems[4].Text=ofvList[i].Column4;
						// Indices 5 and 8 are the two margin cells, the ones coloured from the
						// flag arrays above.
						m_SemOffsetPowerWindow.Items[i].SubItems[5].Text=ofvList[i].Column4_Margin;
						m_SemOffsetPowerWindow.Items[i].SubItems[6].Text=ofvList[i].Column5;
						m_SemOffsetPowerWindow.Items[i].SubItems[7].Text=ofvList[i].Column6;
						m_SemOffsetPowerWindow.Items[i].SubItems[8].Text=ofvList[i].Column6_Margin;
						m_SemOffsetPowerWindow.Items[i].SubItems[9].Text = ofvList[i].Column7;
						this.m_SemOffsetPowerWindow.UpdateItem(i);
					}// end for.
					// For example, with five entries, rows 5 to 11 get empty text and the default
					// colour, removing values left over from a longer earlier list.
					for (int j = ofvList.Length; j < m_NumOfLine; j++)
					{
						for (int k = 0; k < m_NumOfColumun; k++)
						{
							m_SemOffsetPowerWindow.Items[j].SubItems[k].Text = "";
							m_SemOffsetPowerWindow.Items[j].SubItems[k].ForeColor = MetricsTextColor;
						}
						this.m_SemOffsetPowerWindow.UpdateItem(j);
					}
				}// end of invoke.
			));// end of SafeBeginInvoke.
		}
#endregion
	}
}
