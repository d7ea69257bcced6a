using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	partial class CMMBLCHConfig
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Font m_AnnotFontLarge;
		private Font m_AnnotFontSmall;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private const int m_NumOfColumns = 7;
	
		public CMMBLCHConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			BackColor = MetricsBackColor;

			SetStyle(ControlStyles.UserPaint | 
				ControlStyles.AllPaintingInWmPaint | 
				ControlStyles.DoubleBuffer, true);
			
			m_AnnotFontLarge = new Font("Arial", 14, FontStyle.Regular);
			m_AnnotFontSmall = new Font("Arial", 12, FontStyle.Regular);

            ListViewItem item = new ListViewItem();

            for (int i = 0; i < m_NumOfColumns; i++)
            {
                item.SubItems.Add("---");
            }
            item.UseItemStyleForSubItems = false;
            this.m_LCHTable.Items.Add(item);


			m_SetSimpleTextDisplayValue_Delegate=new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);
			m_SetTextDisplayValue_Delegate=new SetTextDisplayValue_Delegate(SetTextDisplayValue);
			m_SetLCHTableValue_Delegate=new SetLCHTableValue_Delegate(SetLCHTableValue);
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(m_AnnotFontLarge != null)
				{
					m_AnnotFontLarge.Dispose();
				}
				if(m_AnnotFontSmall != null)
				{
					m_AnnotFontSmall.Dispose();
				}
				if (components != null) 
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
            m_LCHTable = new FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.m_LogicalChannel_Lbl = new System.Windows.Forms.Label();
            this.m_LCH_Lbl = new System.Windows.Forms.Label();
            this.m_LCHRange_Lbl = new System.Windows.Forms.Label();
            this.m_LCHModType_Lbl = new System.Windows.Forms.Label();
            this.m_RS_lbl = new System.Windows.Forms.Label();
            this.m_LDPC_lbl = new System.Windows.Forms.Label();
            this.m_Scramb_lbl = new System.Windows.Forms.Label();
            this.m_Intlv_lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_LCHTable
            // 
            this.m_LCHTable.AutoArrange = false;
            this.m_LCHTable.BackColor = System.Drawing.Color.Black;
            this.m_LCHTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.m_LCHTable.Font = new System.Drawing.Font("Arial", 11F);
            this.m_LCHTable.ForeColor = System.Drawing.Color.White;
            this.m_LCHTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_LCHTable.LabelWrap = false;
            this.m_LCHTable.Location = new System.Drawing.Point(3, 53);
            this.m_LCHTable.Name = "m_LCHTable";
            this.m_LCHTable.Size = new System.Drawing.Size(426, 310);
            this.m_LCHTable.TabIndex = 1;
            this.m_LCHTable.UseCompatibleStateImageBehavior = false;
            this.m_LCHTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "LCH";
            this.columnHeader1.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "RANGE";
            this.columnHeader2.Width = 49;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "MODULATION";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "RS";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 69;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "LDPC";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 34;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "INTERLEAVING";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 59;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "SCRAMBLE";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 60;
            // 
            // m_LogicalChannel_Lbl
            // 
            this.m_LogicalChannel_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_LogicalChannel_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_LogicalChannel_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_LogicalChannel_Lbl.Location = new System.Drawing.Point(-1, 0);
            this.m_LogicalChannel_Lbl.Name = "m_LogicalChannel_Lbl";
            this.m_LogicalChannel_Lbl.Size = new System.Drawing.Size(197, 23);
            this.m_LogicalChannel_Lbl.TabIndex = 2;
            this.m_LogicalChannel_Lbl.Text = "Logical Channel:";
            // 
            // m_LCH_Lbl
            // 
            this.m_LCH_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_LCH_Lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_LCH_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_LCH_Lbl.Location = new System.Drawing.Point(5, 31);
            this.m_LCH_Lbl.Name = "m_LCH_Lbl";
            this.m_LCH_Lbl.Size = new System.Drawing.Size(40, 18);
            this.m_LCH_Lbl.TabIndex = 4;
            this.m_LCH_Lbl.Text = "LCH";
            this.m_LCH_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_LCHRange_Lbl
            // 
            this.m_LCHRange_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_LCHRange_Lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_LCHRange_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_LCHRange_Lbl.Location = new System.Drawing.Point(60, 31);
            this.m_LCHRange_Lbl.Name = "m_LCHRange_Lbl";
            this.m_LCHRange_Lbl.Size = new System.Drawing.Size(71, 18);
            this.m_LCHRange_Lbl.TabIndex = 5;
            this.m_LCHRange_Lbl.Text = "Range";
            this.m_LCHRange_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_LCHModType_Lbl
            // 
            this.m_LCHModType_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_LCHModType_Lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_LCHModType_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_LCHModType_Lbl.Location = new System.Drawing.Point(133, 31);
            this.m_LCHModType_Lbl.Name = "m_LCHModType_Lbl";
            this.m_LCHModType_Lbl.Size = new System.Drawing.Size(44, 18);
            this.m_LCHModType_Lbl.TabIndex = 16;
            this.m_LCHModType_Lbl.Text = "Mod";
            this.m_LCHModType_Lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_RS_lbl
            // 
            this.m_RS_lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_RS_lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_RS_lbl.ForeColor = System.Drawing.Color.White;
            this.m_RS_lbl.Location = new System.Drawing.Point(196, 30);
            this.m_RS_lbl.Name = "m_RS_lbl";
            this.m_RS_lbl.Size = new System.Drawing.Size(49, 19);
            this.m_RS_lbl.TabIndex = 17;
            this.m_RS_lbl.Text = "RS";
            this.m_RS_lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_LDPC_lbl
            // 
            this.m_LDPC_lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_LDPC_lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_LDPC_lbl.ForeColor = System.Drawing.Color.White;
            this.m_LDPC_lbl.Location = new System.Drawing.Point(240, 31);
            this.m_LDPC_lbl.Name = "m_LDPC_lbl";
            this.m_LDPC_lbl.Size = new System.Drawing.Size(61, 18);
            this.m_LDPC_lbl.TabIndex = 18;
            this.m_LDPC_lbl.Text = "LDPC";
            this.m_LDPC_lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_Scramb_lbl
            // 
            this.m_Scramb_lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_Scramb_lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_Scramb_lbl.ForeColor = System.Drawing.Color.White;
            this.m_Scramb_lbl.Location = new System.Drawing.Point(347, 31);
            this.m_Scramb_lbl.Name = "m_Scramb_lbl";
            this.m_Scramb_lbl.Size = new System.Drawing.Size(67, 18);
            this.m_Scramb_lbl.TabIndex = 19;
            this.m_Scramb_lbl.Text = "Scramb";
            this.m_Scramb_lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_Intlv_lbl
            // 
            this.m_Intlv_lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_Intlv_lbl.Font = new System.Drawing.Font("Arial", 12F);
            this.m_Intlv_lbl.ForeColor = System.Drawing.Color.White;
            this.m_Intlv_lbl.Location = new System.Drawing.Point(299, 31);
            this.m_Intlv_lbl.Name = "m_Intlv_lbl";
            this.m_Intlv_lbl.Size = new System.Drawing.Size(41, 18);
            this.m_Intlv_lbl.TabIndex = 20;
            this.m_Intlv_lbl.Text = "Intlv";
            this.m_Intlv_lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // CMMBLCHConfig
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.m_Intlv_lbl);
            this.Controls.Add(this.m_Scramb_lbl);
            this.Controls.Add(this.m_LDPC_lbl);
            this.Controls.Add(this.m_RS_lbl);
            this.Controls.Add(this.m_LCHModType_Lbl);
            this.Controls.Add(this.m_LCHRange_Lbl);
            this.Controls.Add(this.m_LCH_Lbl);
            this.Controls.Add(this.m_LogicalChannel_Lbl);
            this.Controls.Add(this.m_LCHTable);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "CMMBLCHConfig";
            this.Size = new System.Drawing.Size(435, 374);
            this.ResumeLayout(false);

		}
        #endregion

		#region Paint Methods
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			if(Created) 
			{
				Graphics g=e.Graphics;
			}
		}
		#endregion
        protected override void OnResize(EventArgs e)
		{
			int w=m_LCHTable.Width;
			int h=ClientSize.Height-m_LCHTable.Top-5;

			m_LCHTable.Size=new Size(w,h);
		}

		#region ThreadwatchControl Helper methods
		/// <summary>
		/// Sets the value of a SimpleTextDisplay and invalidates it if the value has changed
		/// </summary>
		/// <paramref name="value">The value to set</paramref>
		private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
		{
			Utils.ControlsHelper.SafeBeginInvoke(this,delegate()
			{
				if(s==t.Name) return;

				t.Name=s;

				Invalidate(false);
			});
		}

		/// <summary>
		/// Sets the value of a MetricsText and invalidates it if the value has changed
		/// </summary>
		/// <paramref name="value">The value to set</paramref>
		private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
		{
			Utils.ControlsHelper.SafeBeginInvoke(this, delegate()
			{
					if (valid == !t.UseExternalFormat && d == t.Value)
					{
                    // do nothing any if it was formatted and text or double value are unchanged
					}
					else
					{
						if (valid)
						{
							t.UseExternalFormat = false;
							t.Value = d;
						}
						else
						{
							t.UseExternalFormat = true;
							t.FormatedString = "---";
						}
						Invalidate(false);
					}
				 });
		}

		public void SetLCHTableValue(CMMBLCHConfigTableMember[] tableRows)
		{
			Utils.ControlsHelper.SafeBeginInvoke(this,delegate()
			{
                int rowsCount = 0;
                for (int i = 0; i < tableRows.Length; i++)
				{
					if (m_LCHTable.Items.Count <= rowsCount)
					{
						for (int j = m_LCHTable.Items.Count; j <= rowsCount; j++)
						{
							ListViewItem item = new ListViewItem();
							for (int index = 0; index < m_NumOfColumns; index++)
							{
								item.SubItems.Add("---");
							}
							item.UseItemStyleForSubItems = false;
							m_LCHTable.Items.Add(item);
						}
					}

					for (int s = 0; s < m_NumOfColumns; s++)
					{
                        m_LCHTable.Items[rowsCount].SubItems[s].ForeColor = MetricsTextColor;
					}

					m_LCHTable.Items[rowsCount].SubItems[0].Text = tableRows[i].LCHName;
					m_LCHTable.Items[rowsCount].SubItems[1].Text = tableRows[i].Range;
					m_LCHTable.Items[rowsCount].SubItems[2].Text = tableRows[i].ModType;
					m_LCHTable.Items[rowsCount].SubItems[3].Text = tableRows[i].RSCodeRate;
					m_LCHTable.Items[rowsCount].SubItems[4].Text = tableRows[i].LDPCCodeRate;
					m_LCHTable.Items[rowsCount].SubItems[6].Text = tableRows[i].Scramble;
                    m_LCHTable.Items[rowsCount].SubItems[5].Text =  tableRows[i].Interleaving;
					m_LCHTable.UpdateItem(rowsCount); 

					rowsCount++; 
				}

                if (rowsCount == 0) // display an empty line if there is no valid info to display
                {
                    for (int i = 0; i < m_NumOfColumns; i++)
                    {
                        m_LCHTable.Items[rowsCount].SubItems[i].ForeColor = MetricsTextColor;
                        m_LCHTable.Items[rowsCount].SubItems[i].Text = "---";
                    }
                    rowsCount++;
                }

                for (int j = m_LCHTable.Items.Count - rowsCount; j > 0; j--)
				{
					m_LCHTable.Items.RemoveAt(m_LCHTable.Items.Count-1);
				};

				});
		}
		#endregion

		#region Public methods
		public FlickerFreeListView LCHTable
		{
			get { return m_LCHTable; }
		}


		#endregion
	
	#region private members
		// Delegates and declarations for threadsafe MetricsDisplay Update
	
		// BeginInvoke values methods
		private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
		private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
        private delegate void SetLCHTableValue_Delegate(CMMBLCHConfigTableMember[] tableRows);
	
		// References to the methods
		private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
		private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
        private System.Windows.Forms.Label m_LCHModType_Lbl;
        private FlickerFreeListView m_LCHTable;
        private System.Windows.Forms.Label m_LogicalChannel_Lbl;
        private System.Windows.Forms.Label m_LCH_Lbl;
        private System.Windows.Forms.Label m_LCHRange_Lbl;
        private System.Windows.Forms.Label m_RS_lbl;
        private System.Windows.Forms.Label m_LDPC_lbl;
        private System.Windows.Forms.Label m_Scramb_lbl;
        private System.Windows.Forms.Label m_Intlv_lbl;
        private SetLCHTableValue_Delegate m_SetLCHTableValue_Delegate;
	#endregion

	}


	#region LCH table display member type
	/// <summary>
	/// A structure that represents one row in the LCH Table
	/// </summary>
	public struct CMMBLCHConfigTableMember
	{
		// Declare member for LCH Table
        private string m_LCHName;
        private string m_Range;
        private string m_ModType;
        private string m_RSCodeRate;
        private string m_LDPCCodeRate;
        private string m_Scramble
            ;
	    private string m_Interleaving;
	    
	    #region Public Methods
		public string LCHName
		{
			get {return m_LCHName;}
			set {m_LCHName=value;} 
		}
        public string Range
		{
			get
			{
				return m_Range;
			}
			set
			{
                m_Range = value;
			}
            }
            public string ModType
		{
			get
			{
				return m_ModType;
			}
			set
			{
                m_ModType = value;
			}
		}
        public string RSCodeRate
		{
			get
			{
				return m_RSCodeRate;
			}
			set
			{
                m_RSCodeRate = value;
			}
		}
		public string LDPCCodeRate
		{
			get { return m_LDPCCodeRate; }
			set { m_LDPCCodeRate=value; }
		}
		public string Scramble
		{
            get
            {
                return m_Scramble;
            }
            set
            {
                m_Scramble = value;
            }
        }
        public string Interleaving
		{
			get { return m_Interleaving; }
			set { m_Interleaving=value; }
		}
#endregion
	}
	#endregion
}
