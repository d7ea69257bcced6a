/*
 * Shows the HT-SIG and L-SIG fields of a WLAN frame on a black panel, as rows of white caption
 * labels, each followed by a value label. The constructor builds and places every label through
 * InitializeComponent. Only the value labels are exposed, through read-only properties. Outside
 * code changes what is shown by writing their Text. The texts set at design time stay on screen
 * until that happens.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Agilent.SA.Instrument;

using SA.Framework;
using Agilent.SA.Graph;
using Agilent.SA.Application;
using FrameworkPresentationCommon;
#endregion


namespace Agilent.SA.Graph
{
	/// <summary>
	/// Custom MetricsDisplayBase derived class for displaying WLAN HT-SIG and L-SIG data.
	/// </summary>
	[DesignerCategory(@"")]
	public class WlanHTLsigGraph : MetricsDisplayBase
	{
		/// <summary>
		/// Fields come in pairs: a _Label caption with fixed text and a _Display sibling holding
		/// the value. The two header labels and the rate unit label have no partner.
		/// </summary>
		private System.Windows.Forms.Label m_OFDMHTSigInfo_Label;
		private System.Windows.Forms.Label m_MCS_Display;
		private System.Windows.Forms.Label m_MCS_Label;
		private System.Windows.Forms.Label m_CBW_Display;
		private System.Windows.Forms.Label m_CBW_Label;
		private System.Windows.Forms.Label m_HTLen_Display;
		private System.Windows.Forms.Label m_HTLen_Label;
		private System.Windows.Forms.Label m_Smooth_Display;
		private System.Windows.Forms.Label m_Smooth_Label;
		private System.Windows.Forms.Label m_NotSnd_Display;
		private System.Windows.Forms.Label m_NotSnd_Label;
		private System.Windows.Forms.Label m_ShortGI_Display;
		private System.Windows.Forms.Label m_ShortGI_Label;
		private System.Windows.Forms.Label m_STBC_Display;
		private System.Windows.Forms.Label m_STBC_Label;
        private System.Windows.Forms.Label m_Feccode_Display;
        private System.Windows.Forms.Label m_Feccode_Label;
		private System.Windows.Forms.Label m_Aggreg_Display;
		private System.Windows.Forms.Label m_Aggreg_Label;
		private System.Windows.Forms.Label m_HTSigReserved_Display;
		private System.Windows.Forms.Label m_HTSigReserved_Label;
		private System.Windows.Forms.Label m_HTSigTail_Display;
		private System.Windows.Forms.Label m_HTSigTail_Label;
		private System.Windows.Forms.Label m_CRC_Display;
		private System.Windows.Forms.Label m_CRC_Label;
		private System.Windows.Forms.Label m_ExtStreams_Display;
		private System.Windows.Forms.Label m_ExtStreams_Label;
		private System.Windows.Forms.Label m_LSigTail_Display;
		private System.Windows.Forms.Label m_LSigTail_Label;
		private System.Windows.Forms.Label m_LParity_Display;
		private System.Windows.Forms.Label m_LParity_Label;
		private System.Windows.Forms.Label m_LDataLen_Display;
		private System.Windows.Forms.Label m_LDataLen_Label;
		private System.Windows.Forms.Label m_LSigReserved_Display;
		private System.Windows.Forms.Label m_LSigReserved_Label;
		private System.Windows.Forms.Label m_LDataRate_Display;
		private System.Windows.Forms.Label m_LDataRate_Label;
		private System.Windows.Forms.Label m_OfdmLSigInfo_Label;
		/// <summary>
		/// Fixed unit text placed right after the L-SIG rate value, so a rate written there should
		/// carry no unit of its own.
		/// </summary>
		private System.Windows.Forms.Label m_DataRateUnit_Label;

		#region Public Data
		/// <summary>
		/// Each getter returns the same Label instance hosted in this control, so setting its Text
		/// updates the panel directly.
		/// </summary>
		public Label MCS_Display
		{
			get{return m_MCS_Display;}
		}
		public Label CBW_Display
		{
			get{return m_CBW_Display;}
		}
		public Label HTLen_Display
		{
			get{return m_HTLen_Display;}
		}
		public Label Smooth_Display
		{
			get{return m_Smooth_Display;}
		}
		public Label NotSnd_Display
		{
			get{return m_NotSnd_Display;}
		}
		public Label ShortGI_Display
		{
			get{return m_ShortGI_Display;}
		}
		public Label STBC_Display
		{
			get{return m_STBC_Display;}
		}
		public Label Feccode_Display
		{
			get{return m_Feccode_Display;}
		}
		public Label Aggreg_Display
		{
			get{return m_Aggreg_Display;}
		}
		public Label HTSigReserved_Display
		{
			get{return m_HTSigReserved_Display;}
		}
		public Label HTSigTail_Display
		{
			get{return m_HTSigTail_Display;}
		}
		public Label CRC_Display
		{
			get{return m_CRC_Display;}
		}
		public Label ExtStreams_Display
		{
			get{return m_ExtStreams_Display;}
		}
		public Label LSigTail_Display
		{
			get{return m_LSigTail_Display;}
		}
		public Label LParity_Display
		{
			get{return m_LParity_Display;}
		}
		public Label LDataLen_Display
		{
			get{return m_LDataLen_Display;}
		}
		public Label LSigReserved_Display
		{
			get{return m_LSigReserved_Display;}
		}
		public Label LDataRate_Display
		{
			get{return m_LDataRate_Display;}
		}
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first; before it, every field and property here is null.
		/// </summary>
		public WlanHTLsigGraph()
		{
			// This call is required by the WinForm Designer.
			InitializeComponent();
		}

		private void m_Rate_Display_Click(object sender, System.EventArgs e)
		{
		}

		private void m_Smooth_Display_Click(object sender, System.EventArgs e)
		{
		}

		private void m_NotSnd_Display_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned resources are released only on an explicit Dispose call; on the finalizer path
			// only the base cleanup runs.
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check is what keeps the
				// call below from hitting null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Control disposal also disposes the labels added to Controls, so they need
			// no separate disposal here.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_OFDMHTSigInfo_Label = new System.Windows.Forms.Label();
			this.m_MCS_Label = new System.Windows.Forms.Label();
			this.m_MCS_Display = new System.Windows.Forms.Label();
			this.m_CBW_Display = new System.Windows.Forms.Label();
			this.m_CBW_Label = new System.Windows.Forms.Label();
			this.m_HTLen_Display = new System.Windows.Forms.Label();
			this.m_HTLen_Label = new System.Windows.Forms.Label();
			this.m_Smooth_Display = new System.Windows.Forms.Label();
			this.m_Smooth_Label = new System.Windows.Forms.Label();
			this.m_NotSnd_Display = new System.Windows.Forms.Label();
			this.m_NotSnd_Label = new System.Windows.Forms.Label();
			this.m_ShortGI_Display = new System.Windows.Forms.Label();
			this.m_ShortGI_Label = new System.Windows.Forms.Label();
			this.m_STBC_Display = new System.Windows.Forms.Label();
			this.m_STBC_Label = new System.Windows.Forms.Label();
			this.m_Feccode_Display = new System.Windows.Forms.Label();
			this.m_Feccode_Label = new System.Windows.Forms.Label();
			this.m_Aggreg_Display = new System.Windows.Forms.Label();
			this.m_Aggreg_Label = new System.Windows.Forms.Label();
			this.m_HTSigReserved_Display = new System.Windows.Forms.Label();
			this.m_HTSigReserved_Label = new System.Windows.Forms.Label();
			this.m_HTSigTail_Display = new System.Windows.Forms.Label();
			this.m_HTSigTail_Label = new System.Windows.Forms.Label();
			this.m_CRC_Display = new System.Windows.Forms.Label();
			this.m_CRC_Label = new System.Windows.Forms.Label();
			this.m_ExtStreams_Display = new System.Windows.Forms.Label();
			this.m_ExtStreams_Label = new System.Windows.Forms.Label();
			this.m_LSigTail_Display = new System.Windows.Forms.Label();
			this.m_LSigTail_Label = new System.Windows.Forms.Label();
			this.m_LParity_Display = new System.Windows.Forms.Label();
			this.m_LParity_Label = new System.Windows.Forms.Label();
			this.m_LDataLen_Display = new System.Windows.Forms.Label();
			this.m_LDataLen_Label = new System.Windows.Forms.Label();
			this.m_LSigReserved_Display = new System.Windows.Forms.Label();
			this.m_LSigReserved_Label = new System.Windows.Forms.Label();
			this.m_LDataRate_Display = new System.Windows.Forms.Label();
			this.m_LDataRate_Label = new System.Windows.Forms.Label();
			this.m_OfdmLSigInfo_Label = new System.Windows.Forms.Label();
			this.m_DataRateUnit_Label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_OFDMHTSigInfo_Label
			// 
			this.m_OFDMHTSigInfo_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_OFDMHTSigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_OFDMHTSigInfo_Label.ForeColor = System.Drawing.Color.White;
			this.m_OFDMHTSigInfo_Label.Location = new System.Drawing.Point(16, 10);
			this.m_OFDMHTSigInfo_Label.Name = "m_OFDMHTSigInfo_Label";
			this.m_OFDMHTSigInfo_Label.Size = new System.Drawing.Size(207, 32);
			this.m_OFDMHTSigInfo_Label.TabIndex = 14;
			this.m_OFDMHTSigInfo_Label.Text = "OFDM HT-Sig Info";
			// 
			// m_MCS_Label
			// 
			this.m_MCS_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_MCS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_MCS_Label.ForeColor = System.Drawing.Color.White;
			this.m_MCS_Label.Location = new System.Drawing.Point(16, 42);
			this.m_MCS_Label.Name = "m_MCS_Label";
			this.m_MCS_Label.Size = new System.Drawing.Size(63, 32);
			this.m_MCS_Label.TabIndex = 15;
			this.m_MCS_Label.Text = "MCS:";
			// 
			// m_MCS_Display
			// 
			this.m_MCS_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_MCS_Display.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_MCS_Display.ForeColor = System.Drawing.Color.White;
			this.m_MCS_Display.Location = new System.Drawing.Point(92, 42);
			this.m_MCS_Display.Name = "m_MCS_Display";
			this.m_MCS_Display.Size = new System.Drawing.Size(54, 32);
			this.m_MCS_Display.TabIndex = 16;
			this.m_MCS_Display.Text = "32";
			// 
			// m_CBW_Display
			// 
			this.m_CBW_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_CBW_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CBW_Display.ForeColor = System.Drawing.Color.White;
			this.m_CBW_Display.Location = new System.Drawing.Point(248, 42);
			this.m_CBW_Display.Name = "m_CBW_Display";
			this.m_CBW_Display.Size = new System.Drawing.Size(85, 32);
			this.m_CBW_Display.TabIndex = 18;
			this.m_CBW_Display.Text = "40 MHz";
			// 
			// m_CBW_Label
			// 
			this.m_CBW_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_CBW_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CBW_Label.ForeColor = System.Drawing.Color.White;
			this.m_CBW_Label.Location = new System.Drawing.Point(160, 42);
			this.m_CBW_Label.Name = "m_CBW_Label";
			this.m_CBW_Label.Size = new System.Drawing.Size(63, 32);
			this.m_CBW_Label.TabIndex = 17;
			this.m_CBW_Label.Text = "CBW:";
			// 
			// m_HTLen_Display
			// 
			this.m_HTLen_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_HTLen_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_HTLen_Display.ForeColor = System.Drawing.Color.White;
			this.m_HTLen_Display.Location = new System.Drawing.Point(422, 42);
			this.m_HTLen_Display.Name = "m_HTLen_Display";
			this.m_HTLen_Display.Size = new System.Drawing.Size(71, 32);
			this.m_HTLen_Display.TabIndex = 20;
			this.m_HTLen_Display.Text = "1058";
			// 
			// m_HTLen_Label
			// 
			this.m_HTLen_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_HTLen_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_HTLen_Label.ForeColor = System.Drawing.Color.White;
			this.m_HTLen_Label.Location = new System.Drawing.Point(333, 42);
			this.m_HTLen_Label.Name = "m_HTLen_Label";
			this.m_HTLen_Label.Size = new System.Drawing.Size(76, 32);
			this.m_HTLen_Label.TabIndex = 19;
			this.m_HTLen_Label.Text = "HTLen:";
			// 
			// m_Smooth_Display
			// 
			this.m_Smooth_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_Smooth_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Smooth_Display.ForeColor = System.Drawing.Color.White;
			this.m_Smooth_Display.Location = new System.Drawing.Point(570, 42);
			this.m_Smooth_Display.Name = "m_Smooth_Display";
			this.m_Smooth_Display.Size = new System.Drawing.Size(84, 32);
			this.m_Smooth_Display.TabIndex = 22;
			this.m_Smooth_Display.Text = "Unknown";
			this.m_Smooth_Display.Click += new System.EventHandler(this.m_Smooth_Display_Click);
			// 
			// m_Smooth_Label
			// 
			this.m_Smooth_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_Smooth_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Smooth_Label.ForeColor = System.Drawing.Color.White;
			this.m_Smooth_Label.Location = new System.Drawing.Point(490, 42);
			this.m_Smooth_Label.Name = "m_Smooth_Label";
			this.m_Smooth_Label.Size = new System.Drawing.Size(84, 32);
			this.m_Smooth_Label.TabIndex = 21;
			this.m_Smooth_Label.Text = "Smooth:";
			// 
			// m_NotSnd_Display
			// 
			this.m_NotSnd_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_NotSnd_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_NotSnd_Display.ForeColor = System.Drawing.Color.White;
			this.m_NotSnd_Display.Location = new System.Drawing.Point(737, 42);
			this.m_NotSnd_Display.Name = "m_NotSnd_Display";
			this.m_NotSnd_Display.Size = new System.Drawing.Size(91, 32);
			this.m_NotSnd_Display.TabIndex = 24;
			this.m_NotSnd_Display.Text = "Unknown";
			this.m_NotSnd_Display.Click += new System.EventHandler(this.m_NotSnd_Display_Click);
			// 
			// m_NotSnd_Label
			// 
			this.m_NotSnd_Label.AccessibleDescription = "Not";
			this.m_NotSnd_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_NotSnd_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_NotSnd_Label.ForeColor = System.Drawing.Color.White;
			this.m_NotSnd_Label.Location = new System.Drawing.Point(656, 42);
			this.m_NotSnd_Label.Name = "m_NotSnd_Label";
			this.m_NotSnd_Label.Size = new System.Drawing.Size(75, 32);
			this.m_NotSnd_Label.TabIndex = 23;
			this.m_NotSnd_Label.Text = "NotSnd:";
			// 
			// m_ShortGI_Display
			// 
			this.m_ShortGI_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_ShortGI_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ShortGI_Display.ForeColor = System.Drawing.Color.White;
			this.m_ShortGI_Display.Location = new System.Drawing.Point(738, 76);
			this.m_ShortGI_Display.Name = "m_ShortGI_Display";
			this.m_ShortGI_Display.Size = new System.Drawing.Size(90, 32);
			this.m_ShortGI_Display.TabIndex = 34;
			this.m_ShortGI_Display.Text = "Unknown";
			// 
			// m_ShortGI_Label
			// 
			this.m_ShortGI_Label.AccessibleDescription = "Not";
			this.m_ShortGI_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_ShortGI_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ShortGI_Label.ForeColor = System.Drawing.Color.White;
			this.m_ShortGI_Label.Location = new System.Drawing.Point(656, 74);
			this.m_ShortGI_Label.Name = "m_ShortGI_Label";
			this.m_ShortGI_Label.Size = new System.Drawing.Size(75, 32);
			this.m_ShortGI_Label.TabIndex = 33;
			this.m_ShortGI_Label.Text = "ShortGI:";
			// 
			// m_STBC_Display
			// 
			this.m_STBC_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_STBC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_STBC_Display.ForeColor = System.Drawing.Color.White;
			this.m_STBC_Display.Location = new System.Drawing.Point(422, 76);
			this.m_STBC_Display.Name = "m_STBC_Display";
			this.m_STBC_Display.Size = new System.Drawing.Size(40, 32);
			this.m_STBC_Display.TabIndex = 32;
			this.m_STBC_Display.Text = "0";
			// 
			// m_STBC_Label
			// 
			this.m_STBC_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_STBC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_STBC_Label.ForeColor = System.Drawing.Color.White;
			this.m_STBC_Label.Location = new System.Drawing.Point(333, 76);
			this.m_STBC_Label.Name = "m_STBC_Label";
			this.m_STBC_Label.Size = new System.Drawing.Size(84, 32);
			this.m_STBC_Label.TabIndex = 31;
			this.m_STBC_Label.Text = "STBC:";
			// 
			// m_Feccode_Display
			// 
			this.m_Feccode_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_Feccode_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Feccode_Display.ForeColor = System.Drawing.Color.White;
			this.m_Feccode_Display.Location = new System.Drawing.Point(574, 76);
			this.m_Feccode_Display.Name = "m_Feccode_Display";
			this.m_Feccode_Display.Size = new System.Drawing.Size(87, 32);
			this.m_Feccode_Display.TabIndex = 30;
			this.m_Feccode_Display.Text = "Unknown";
			// 
			// m_Feccode_Label
			// 
			this.m_Feccode_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_Feccode_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Feccode_Label.ForeColor = System.Drawing.Color.White;
			this.m_Feccode_Label.Location = new System.Drawing.Point(490, 76);
			this.m_Feccode_Label.Name = "m_Feccode_Label";
			this.m_Feccode_Label.Size = new System.Drawing.Size(92, 32);
			this.m_Feccode_Label.TabIndex = 29;
			this.m_Feccode_Label.Text = "FECCode:";
			// 
			// m_Aggreg_Display
			// 
			this.m_Aggreg_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_Aggreg_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Aggreg_Display.ForeColor = System.Drawing.Color.White;
			this.m_Aggreg_Display.Location = new System.Drawing.Point(249, 76);
			this.m_Aggreg_Display.Name = "m_Aggreg_Display";
			this.m_Aggreg_Display.Size = new System.Drawing.Size(85, 32);
			this.m_Aggreg_Display.TabIndex = 28;
			this.m_Aggreg_Display.Text = "N";
			// 
			// m_Aggreg_Label
			// 
			this.m_Aggreg_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_Aggreg_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Aggreg_Label.ForeColor = System.Drawing.Color.White;
			this.m_Aggreg_Label.Location = new System.Drawing.Point(161, 76);
			this.m_Aggreg_Label.Name = "m_Aggreg_Label";
			this.m_Aggreg_Label.Size = new System.Drawing.Size(80, 32);
			this.m_Aggreg_Label.TabIndex = 27;
			this.m_Aggreg_Label.Text = "Aggreg:";
			// 
			// m_HTSigReserved_Display
			// 
			this.m_HTSigReserved_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_HTSigReserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_HTSigReserved_Display.ForeColor = System.Drawing.Color.White;
			this.m_HTSigReserved_Display.Location = new System.Drawing.Point(115, 76);
			this.m_HTSigReserved_Display.Name = "m_HTSigReserved_Display";
			this.m_HTSigReserved_Display.Size = new System.Drawing.Size(39, 32);
			this.m_HTSigReserved_Display.TabIndex = 26;
			this.m_HTSigReserved_Display.Text = "1";
			// 
			// m_HTSigReserved_Label
			// 
			this.m_HTSigReserved_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_HTSigReserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_HTSigReserved_Label.ForeColor = System.Drawing.Color.White;
			this.m_HTSigReserved_Label.Location = new System.Drawing.Point(17, 76);
			this.m_HTSigReserved_Label.Name = "m_HTSigReserved_Label";
			this.m_HTSigReserved_Label.Size = new System.Drawing.Size(92, 32);
			this.m_HTSigReserved_Label.TabIndex = 25;
			this.m_HTSigReserved_Label.Text = "Reserved:";
			// 
			// m_HTSigTail_Display
			// 
			this.m_HTSigTail_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_HTSigTail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_HTSigTail_Display.ForeColor = System.Drawing.Color.White;
			this.m_HTSigTail_Display.Location = new System.Drawing.Point(422, 108);
			this.m_HTSigTail_Display.Name = "m_HTSigTail_Display";
			this.m_HTSigTail_Display.Size = new System.Drawing.Size(117, 32);
			this.m_HTSigTail_Display.TabIndex = 40;
			this.m_HTSigTail_Display.Text = "0x0";
			// 
			// m_HTSigTail_Label
			// 
			this.m_HTSigTail_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_HTSigTail_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_HTSigTail_Label.ForeColor = System.Drawing.Color.White;
			this.m_HTSigTail_Label.Location = new System.Drawing.Point(333, 108);
			this.m_HTSigTail_Label.Name = "m_HTSigTail_Label";
			this.m_HTSigTail_Label.Size = new System.Drawing.Size(92, 32);
			this.m_HTSigTail_Label.TabIndex = 39;
			this.m_HTSigTail_Label.Text = "Tail:";
			// 
			// m_CRC_Display
			// 
			this.m_CRC_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_CRC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CRC_Display.ForeColor = System.Drawing.Color.White;
			this.m_CRC_Display.Location = new System.Drawing.Point(251, 108);
			this.m_CRC_Display.Name = "m_CRC_Display";
			this.m_CRC_Display.Size = new System.Drawing.Size(85, 32);
			this.m_CRC_Display.TabIndex = 38;
			this.m_CRC_Display.Text = "0x8a";
			// 
			// m_CRC_Label
			// 
			this.m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_CRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CRC_Label.ForeColor = System.Drawing.Color.White;
			this.m_CRC_Label.Location = new System.Drawing.Point(163, 108);
			this.m_CRC_Label.Name = "m_CRC_Label";
			this.m_CRC_Label.Size = new System.Drawing.Size(61, 32);
			this.m_CRC_Label.TabIndex = 37;
			this.m_CRC_Label.Text = "CRC:";
			// 
			// m_ExtStreams_Display
			// 
			this.m_ExtStreams_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_ExtStreams_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ExtStreams_Display.ForeColor = System.Drawing.Color.White;
			this.m_ExtStreams_Display.Location = new System.Drawing.Point(120, 108);
			this.m_ExtStreams_Display.Name = "m_ExtStreams_Display";
			this.m_ExtStreams_Display.Size = new System.Drawing.Size(39, 32);
			this.m_ExtStreams_Display.TabIndex = 36;
			this.m_ExtStreams_Display.Text = "0";
			// 
			// m_ExtStreams_Label
			// 
			this.m_ExtStreams_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_ExtStreams_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ExtStreams_Label.ForeColor = System.Drawing.Color.White;
			this.m_ExtStreams_Label.Location = new System.Drawing.Point(17, 108);
			this.m_ExtStreams_Label.Name = "m_ExtStreams_Label";
			this.m_ExtStreams_Label.Size = new System.Drawing.Size(104, 32);
			this.m_ExtStreams_Label.TabIndex = 35;
			this.m_ExtStreams_Label.Text = "ExtStreams:";
			// 
			// m_LSigTail_Display
			// 
			this.m_LSigTail_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_LSigTail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LSigTail_Display.ForeColor = System.Drawing.Color.White;
			this.m_LSigTail_Display.Location = new System.Drawing.Point(713, 183);
			this.m_LSigTail_Display.Name = "m_LSigTail_Display";
			this.m_LSigTail_Display.Size = new System.Drawing.Size(115, 32);
			this.m_LSigTail_Display.TabIndex = 51;
			this.m_LSigTail_Display.Text = "0x0";
			// 
			// m_LSigTail_Label
			// 
			this.m_LSigTail_Label.AccessibleDescription = "Not";
			this.m_LSigTail_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_LSigTail_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LSigTail_Label.ForeColor = System.Drawing.Color.White;
			this.m_LSigTail_Label.Location = new System.Drawing.Point(660, 183);
			this.m_LSigTail_Label.Name = "m_LSigTail_Label";
			this.m_LSigTail_Label.Size = new System.Drawing.Size(53, 32);
			this.m_LSigTail_Label.TabIndex = 50;
			this.m_LSigTail_Label.Text = "Tail:";
			// 
			// m_LParity_Display
			// 
			this.m_LParity_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_LParity_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LParity_Display.ForeColor = System.Drawing.Color.White;
			this.m_LParity_Display.Location = new System.Drawing.Point(598, 183);
			this.m_LParity_Display.Name = "m_LParity_Display";
			this.m_LParity_Display.Size = new System.Drawing.Size(56, 32);
			this.m_LParity_Display.TabIndex = 49;
			this.m_LParity_Display.Text = "1";
			// 
			// m_LParity_Label
			// 
			this.m_LParity_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_LParity_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LParity_Label.ForeColor = System.Drawing.Color.White;
			this.m_LParity_Label.Location = new System.Drawing.Point(532, 183);
			this.m_LParity_Label.Name = "m_LParity_Label";
			this.m_LParity_Label.Size = new System.Drawing.Size(112, 32);
			this.m_LParity_Label.TabIndex = 48;
			this.m_LParity_Label.Text = "Parity:";
			// 
			// m_LDataLen_Display
			// 
			this.m_LDataLen_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_LDataLen_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LDataLen_Display.ForeColor = System.Drawing.Color.White;
			this.m_LDataLen_Display.Location = new System.Drawing.Point(459, 183);
			this.m_LDataLen_Display.Name = "m_LDataLen_Display";
			this.m_LDataLen_Display.Size = new System.Drawing.Size(71, 32);
			this.m_LDataLen_Display.TabIndex = 47;
			this.m_LDataLen_Display.Text = "255";
			// 
			// m_LDataLen_Label
			// 
			this.m_LDataLen_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_LDataLen_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LDataLen_Label.ForeColor = System.Drawing.Color.White;
			this.m_LDataLen_Label.Location = new System.Drawing.Point(381, 183);
			this.m_LDataLen_Label.Name = "m_LDataLen_Label";
			this.m_LDataLen_Label.Size = new System.Drawing.Size(59, 32);
			this.m_LDataLen_Label.TabIndex = 46;
			this.m_LDataLen_Label.Text = "Len:";
			// 
			// m_LSigReserved_Display
			// 
			this.m_LSigReserved_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_LSigReserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LSigReserved_Display.ForeColor = System.Drawing.Color.White;
			this.m_LSigReserved_Display.Location = new System.Drawing.Point(294, 183);
			this.m_LSigReserved_Display.Name = "m_LSigReserved_Display";
			this.m_LSigReserved_Display.Size = new System.Drawing.Size(85, 32);
			this.m_LSigReserved_Display.TabIndex = 45;
			this.m_LSigReserved_Display.Text = "0";
			// 
			// m_LSigReserved_Label
			// 
			this.m_LSigReserved_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_LSigReserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LSigReserved_Label.ForeColor = System.Drawing.Color.White;
			this.m_LSigReserved_Label.Location = new System.Drawing.Point(194, 183);
			this.m_LSigReserved_Label.Name = "m_LSigReserved_Label";
			this.m_LSigReserved_Label.Size = new System.Drawing.Size(98, 32);
			this.m_LSigReserved_Label.TabIndex = 44;
			this.m_LSigReserved_Label.Text = "Reserved:";
			// 
			// m_LDataRate_Display
			// 
			this.m_LDataRate_Display.BackColor = System.Drawing.Color.Transparent;
			this.m_LDataRate_Display.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LDataRate_Display.ForeColor = System.Drawing.Color.White;
			this.m_LDataRate_Display.Location = new System.Drawing.Point(82, 183);
			this.m_LDataRate_Display.Name = "m_LDataRate_Display";
			this.m_LDataRate_Display.Size = new System.Drawing.Size(54, 32);
			this.m_LDataRate_Display.TabIndex = 43;
			this.m_LDataRate_Display.Text = "-999";
			this.m_LDataRate_Display.Click += new System.EventHandler(this.m_Rate_Display_Click);
			// 
			// m_LDataRate_Label
			// 
			this.m_LDataRate_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_LDataRate_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_LDataRate_Label.ForeColor = System.Drawing.Color.White;
			this.m_LDataRate_Label.Location = new System.Drawing.Point(17, 183);
			this.m_LDataRate_Label.Name = "m_LDataRate_Label";
			this.m_LDataRate_Label.Size = new System.Drawing.Size(63, 32);
			this.m_LDataRate_Label.TabIndex = 42;
			this.m_LDataRate_Label.Text = "Rate:";
			// 
			// m_OfdmLSigInfo_Label
			// 
			this.m_OfdmLSigInfo_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_OfdmLSigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_OfdmLSigInfo_Label.ForeColor = System.Drawing.Color.White;
			this.m_OfdmLSigInfo_Label.Location = new System.Drawing.Point(17, 151);
			this.m_OfdmLSigInfo_Label.Name = "m_OfdmLSigInfo_Label";
			this.m_OfdmLSigInfo_Label.Size = new System.Drawing.Size(207, 32);
			this.m_OfdmLSigInfo_Label.TabIndex = 41;
			this.m_OfdmLSigInfo_Label.Text = "OFDM L-Sig Info";
			// 
			// m_DataRateUnit_Label
			// 
			this.m_DataRateUnit_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_DataRateUnit_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_DataRateUnit_Label.ForeColor = System.Drawing.Color.White;
			this.m_DataRateUnit_Label.Location = new System.Drawing.Point(124, 183);
			this.m_DataRateUnit_Label.Name = "m_DataRateUnit_Label";
			this.m_DataRateUnit_Label.Size = new System.Drawing.Size(68, 32);
			this.m_DataRateUnit_Label.TabIndex = 52;
			this.m_DataRateUnit_Label.Text = "MBits/s";
			// 
			// WlanHTLsigGraph
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.m_DataRateUnit_Label);
			this.Controls.Add(this.m_LSigTail_Display);
			this.Controls.Add(this.m_LSigTail_Label);
			this.Controls.Add(this.m_LParity_Display);
			this.Controls.Add(this.m_LParity_Label);
			this.Controls.Add(this.m_LDataLen_Display);
			this.Controls.Add(this.m_LDataLen_Label);
			this.Controls.Add(this.m_LSigReserved_Display);
			this.Controls.Add(this.m_LSigReserved_Label);
			this.Controls.Add(this.m_LDataRate_Display);
			this.Controls.Add(this.m_LDataRate_Label);
			this.Controls.Add(this.m_OfdmLSigInfo_Label);
			this.Controls.Add(this.m_HTSigTail_Display);
			this.Controls.Add(this.m_HTSigTail_Label);
			this.Controls.Add(this.m_CRC_Display);
			this.Controls.Add(this.m_CRC_Label);
			this.Controls.Add(this.m_ExtStreams_Display);
			this.Controls.Add(this.m_ExtStreams_Label);
			this.Controls.Add(this.m_ShortGI_Display);
			this.Controls.Add(this.m_ShortGI_Label);
			this.Controls.Add(this.m_STBC_Display);
			this.Controls.Add(this.m_STBC_Label);
			this.Controls.Add(this.m_Feccode_Display);
			this.Controls.Add(this.m_Feccode_Label);
			this.Controls.Add(this.m_Aggreg_Display);
			this.Controls.Add(this.m_Aggreg_Label);
			this.Controls.Add(this.m_HTSigReserved_Display);
			this.Controls.Add(this.m_HTSigReserved_Label);
			this.Controls.Add(this.m_NotSnd_Display);
			this.Controls.Add(this.m_NotSnd_Label);
			this.Controls.Add(this.m_Smooth_Display);
			this.Controls.Add(this.m_Smooth_Label);
			this.Controls.Add(this.m_HTLen_Display);
			this.Controls.Add(this.m_HTLen_Label);
			this.Controls.Add(this.m_CBW_Display);
			this.Controls.Add(this.m_CBW_Label);
			this.Controls.Add(this.m_MCS_Display);
			this.Controls.Add(this.m_MCS_Label);
			this.Controls.Add(this.m_OFDMHTSigInfo_Label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "WlanHTLsigGraph";
			this.Size = new System.Drawing.Size(850, 366);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
