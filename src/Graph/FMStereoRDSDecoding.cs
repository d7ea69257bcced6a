/*
 * A WinForms panel derived from MetricsDisplayBase that lays out caption labels and value labels
 * for decoded RDS/RBDS results. It shows the block error rate with error and total block counts,
 * the raw information bits, and sections for group types 0, 1, 2 and 4. Every value label starts
 * as "---", and nothing in this class changes them afterwards. The value labels are public so that
 * code outside the class can set their Text. The constructor builds the whole layout through
 * InitializeComponent, and Dispose releases the components container before handing off to the
 * base class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Agilent.SA.Graph
{	
	/// <summary>
	/// FMStereoRDSDecoding.
	/// </summary>
	public class FMStereoRDSDecoding : MetricsDisplayBase
	{
		#region public const
		/// <summary>
		/// Nothing here assigns this field, so it stays null and the check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Label Title_Label;
		private Label InfoBits_Label;
		public Label RDSBits;
		/// <summary>
		/// These three labels hold the literal "(", "/" and ")". Placed between x=222 and x=555,
		/// they frame the error and total counts as "(errors / total)" to the right of RDSBLER.
		/// </summary>
		public Label R_Label;
		public Label Div_Label;
		public Label L_Label;
		public Label RDSErrBlockCount;
		public Label RDSTotalBlockCount;
		public Label RDSBLER;
		public Label BLER_Label;
		/// <summary>
		/// A strip 850 pixels wide and 2 pixels high at y=217 that separates the BLER and bits area
		/// from the group-type sections below it.
		/// </summary>
		public Panel m_Border;

		#endregion
		#region private var
		private Label GroupType0_Label;
		public Label GroupType0_TA_Label;
		public Label GroupType0_TA;
		public Label GroupType0_MS_Label;
		public Label GroupType0_MS;
		public Label GroupType0_PS_Label;
		public Label GroupType0_PS;
		public Label GroupType0_AFS_Label;
		public Label GroupType0_AFS;
		public Label GroupType0_AF_Label;
		public Label GroupType0_AF;
		public Label GroupType0_PTY_Label;
		public Label GroupType0_Compress_Label;
		public Label GroupType0_Artificial_Label;
		public Label GroupType0_Stereo_Label;
		public Label GroupType0_PTY;
		public Label GroupType0_Compress;
		public Label GroupType0_Artificial;
		public Label GroupType0_Stereo;
		private Label GrouType1_Label;
		public Label GroupType1_LA_Label;
		public Label GroupType1_ECC_Label;
		public Label GroupType1_PINC_Label;
		public Label GroupType1_Langurage_Label;
		public Label GroupType1_LA;
		public Label GroupType1_ECC;
		public Label GroupType1_PINC;
		public Label GroupType1_Langurage;
		private Label GroupType4_Label;
		public Label GroupType4_MJD_Label;
		public Label GroupType4_UTCH_Label;
		public Label GroupType4_UTCM_Label;
		public Label GroupType4_LTO_Label;
		public Label GroupType4_MJD;
		public Label GroupType4_UTCH;
		public Label GroupType4_UTCM;
		public Label GroupType4_LTO;
		private Label GroupType2_Label;
		public Label GroupType2_Text_Label;
		public Label GroupType2_Text;

		#endregion

		#region Constructor

		public FMStereoRDSDecoding() : base()
		{
			this.InitializeComponent();
		}


		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// All controls are created and positioned while layout is suspended, then added to
		/// Controls, and layout resumes without forcing an immediate pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.Title_Label = new System.Windows.Forms.Label();
			this.InfoBits_Label = new System.Windows.Forms.Label();
			this.RDSBits = new System.Windows.Forms.Label();
			this.R_Label = new System.Windows.Forms.Label();
			this.Div_Label = new System.Windows.Forms.Label();
			this.L_Label = new System.Windows.Forms.Label();
			this.RDSErrBlockCount = new System.Windows.Forms.Label();
			this.RDSTotalBlockCount = new System.Windows.Forms.Label();
			this.RDSBLER = new System.Windows.Forms.Label();
			this.BLER_Label = new System.Windows.Forms.Label();
			this.m_Border = new System.Windows.Forms.Panel();
			this.GroupType0_Label = new System.Windows.Forms.Label();
			this.GroupType0_TA_Label = new System.Windows.Forms.Label();
			this.GroupType0_TA = new System.Windows.Forms.Label();
			this.GroupType0_MS_Label = new System.Windows.Forms.Label();
			this.GroupType0_MS = new System.Windows.Forms.Label();
			this.GroupType0_PS_Label = new System.Windows.Forms.Label();
			this.GroupType0_PS = new System.Windows.Forms.Label();
			this.GroupType0_AFS_Label = new System.Windows.Forms.Label();
			this.GroupType0_AFS = new System.Windows.Forms.Label();
			this.GroupType0_AF_Label = new System.Windows.Forms.Label();
			this.GroupType0_AF = new System.Windows.Forms.Label();
			this.GroupType0_PTY_Label = new System.Windows.Forms.Label();
			this.GroupType0_Compress_Label = new System.Windows.Forms.Label();
			this.GroupType0_Artificial_Label = new System.Windows.Forms.Label();
			this.GroupType0_Stereo_Label = new System.Windows.Forms.Label();
			this.GroupType0_PTY = new System.Windows.Forms.Label();
			this.GroupType0_Compress = new System.Windows.Forms.Label();
			this.GroupType0_Artificial = new System.Windows.Forms.Label();
			this.GroupType0_Stereo = new System.Windows.Forms.Label();
			this.GrouType1_Label = new System.Windows.Forms.Label();
			this.GroupType1_LA_Label = new System.Windows.Forms.Label();
			this.GroupType1_ECC_Label = new System.Windows.Forms.Label();
			this.GroupType1_PINC_Label = new System.Windows.Forms.Label();
			this.GroupType1_Langurage_Label = new System.Windows.Forms.Label();
			this.GroupType1_LA = new System.Windows.Forms.Label();
			this.GroupType1_ECC = new System.Windows.Forms.Label();
			this.GroupType1_PINC = new System.Windows.Forms.Label();
			this.GroupType1_Langurage = new System.Windows.Forms.Label();
			this.GroupType4_Label = new System.Windows.Forms.Label();
			this.GroupType4_MJD_Label = new System.Windows.Forms.Label();
			this.GroupType4_UTCH_Label = new System.Windows.Forms.Label();
			this.GroupType4_UTCM_Label = new System.Windows.Forms.Label();
			this.GroupType4_LTO_Label = new System.Windows.Forms.Label();
			this.GroupType4_MJD = new System.Windows.Forms.Label();
			this.GroupType4_UTCH = new System.Windows.Forms.Label();
			this.GroupType4_UTCM = new System.Windows.Forms.Label();
			this.GroupType4_LTO = new System.Windows.Forms.Label();
			this.GroupType2_Label = new System.Windows.Forms.Label();
			this.GroupType2_Text_Label = new System.Windows.Forms.Label();
			this.GroupType2_Text = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Title_Label
			// 
			this.Title_Label.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Title_Label.ForeColor = System.Drawing.Color.White;
			this.Title_Label.Location = new System.Drawing.Point(220, 10);
			this.Title_Label.Name = "Title_Label";
			this.Title_Label.Size = new System.Drawing.Size(400, 30);
			this.Title_Label.TabIndex = 149;
			this.Title_Label.Text = "RDS/RBDS Decoding Results";
			// 
			// InfoBits_Label
			// 
			this.InfoBits_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoBits_Label.ForeColor = System.Drawing.Color.White;
			this.InfoBits_Label.Location = new System.Drawing.Point(10, 110);
			this.InfoBits_Label.Name = "InfoBits_Label";
			this.InfoBits_Label.Size = new System.Drawing.Size(160, 23);
			this.InfoBits_Label.TabIndex = 354;
			this.InfoBits_Label.Text = "Information Bits";
			// 
			// RDSBits
			// 
			this.RDSBits.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RDSBits.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RDSBits.Location = new System.Drawing.Point(11, 140);
			this.RDSBits.Name = "RDSBits";
			this.RDSBits.Size = new System.Drawing.Size(805, 75);
			this.RDSBits.TabIndex = 355;
			this.RDSBits.Text = "---";
			// 
			// R_Label
			// 
			this.R_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.R_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.R_Label.Location = new System.Drawing.Point(555, 73);
			this.R_Label.Name = "R_Label";
			this.R_Label.Size = new System.Drawing.Size(20, 23);
			this.R_Label.TabIndex = 362;
			this.R_Label.Text = ")";
			// 
			// Div_Label
			// 
			this.Div_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Div_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Div_Label.Location = new System.Drawing.Point(389, 73);
			this.Div_Label.Name = "Div_Label";
			this.Div_Label.Size = new System.Drawing.Size(20, 23);
			this.Div_Label.TabIndex = 361;
			this.Div_Label.Text = "/";
			// 
			// L_Label
			// 
			this.L_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.L_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.L_Label.Location = new System.Drawing.Point(222, 72);
			this.L_Label.Name = "L_Label";
			this.L_Label.Size = new System.Drawing.Size(20, 23);
			this.L_Label.TabIndex = 360;
			this.L_Label.Text = "(";
			// 
			// RDSErrBlockCount
			// 
			this.RDSErrBlockCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RDSErrBlockCount.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RDSErrBlockCount.Location = new System.Drawing.Point(248, 73);
			this.RDSErrBlockCount.Name = "RDSErrBlockCount";
			this.RDSErrBlockCount.Size = new System.Drawing.Size(120, 23);
			this.RDSErrBlockCount.TabIndex = 359;
			this.RDSErrBlockCount.Text = "---";
			this.RDSErrBlockCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RDSTotalBlockCount
			// 
			this.RDSTotalBlockCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RDSTotalBlockCount.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RDSTotalBlockCount.Location = new System.Drawing.Point(415, 74);
			this.RDSTotalBlockCount.Name = "RDSTotalBlockCount";
			this.RDSTotalBlockCount.Size = new System.Drawing.Size(120, 23);
			this.RDSTotalBlockCount.TabIndex = 358;
			this.RDSTotalBlockCount.Text = "---";
			this.RDSTotalBlockCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RDSBLER
			// 
			this.RDSBLER.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RDSBLER.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RDSBLER.Location = new System.Drawing.Point(78, 72);
			this.RDSBLER.Name = "RDSBLER";
			this.RDSBLER.Size = new System.Drawing.Size(150, 23);
			this.RDSBLER.TabIndex = 357;
			this.RDSBLER.Text = "---";
			this.RDSBLER.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BLER_Label
			// 
			this.BLER_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BLER_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.BLER_Label.Location = new System.Drawing.Point(10, 72);
			this.BLER_Label.Name = "BLER_Label";
			this.BLER_Label.Size = new System.Drawing.Size(75, 23);
			this.BLER_Label.TabIndex = 356;
			this.BLER_Label.Text = "BLER:";
			// 
			// m_Border
			// 
			this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_Border.Location = new System.Drawing.Point(0, 217);
			this.m_Border.Name = "m_Border";
			this.m_Border.Size = new System.Drawing.Size(850, 2);
			this.m_Border.TabIndex = 363;
			// 
			// GroupType0_Label
			// 
			this.GroupType0_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_Label.Location = new System.Drawing.Point(10, 232);
			this.GroupType0_Label.Name = "GroupType0_Label";
			this.GroupType0_Label.Size = new System.Drawing.Size(321, 23);
			this.GroupType0_Label.TabIndex = 364;
			this.GroupType0_Label.Text = "Basic Tuning and Switching Info:";
			// 
			// GroupType0_TA_Label
			// 
			this.GroupType0_TA_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_TA_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_TA_Label.Location = new System.Drawing.Point(11, 266);
			this.GroupType0_TA_Label.Name = "GroupType0_TA_Label";
			this.GroupType0_TA_Label.Size = new System.Drawing.Size(231, 23);
			this.GroupType0_TA_Label.TabIndex = 365;
			this.GroupType0_TA_Label.Text = "Traffic Announcement (TA):";
			this.GroupType0_TA_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_TA
			// 
			this.GroupType0_TA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_TA.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_TA.Location = new System.Drawing.Point(237, 266);
			this.GroupType0_TA.Name = "GroupType0_TA";
			this.GroupType0_TA.Size = new System.Drawing.Size(103, 23);
			this.GroupType0_TA.TabIndex = 366;
			this.GroupType0_TA.Text = "---";
			this.GroupType0_TA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_MS_Label
			// 
			this.GroupType0_MS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_MS_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_MS_Label.Location = new System.Drawing.Point(11, 296);
			this.GroupType0_MS_Label.Name = "GroupType0_MS_Label";
			this.GroupType0_MS_Label.Size = new System.Drawing.Size(199, 23);
			this.GroupType0_MS_Label.TabIndex = 367;
			this.GroupType0_MS_Label.Text = "Music/Speech (M/S):";
			this.GroupType0_MS_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_MS
			// 
			this.GroupType0_MS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_MS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_MS.Location = new System.Drawing.Point(237, 296);
			this.GroupType0_MS.Name = "GroupType0_MS";
			this.GroupType0_MS.Size = new System.Drawing.Size(103, 23);
			this.GroupType0_MS.TabIndex = 368;
			this.GroupType0_MS.Text = "---";
			this.GroupType0_MS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_PS_Label
			// 
			this.GroupType0_PS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_PS_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_PS_Label.Location = new System.Drawing.Point(11, 326);
			this.GroupType0_PS_Label.Name = "GroupType0_PS_Label";
			this.GroupType0_PS_Label.Size = new System.Drawing.Size(237, 23);
			this.GroupType0_PS_Label.TabIndex = 369;
			this.GroupType0_PS_Label.Text = "Prgrame Service Name (PS):";
			this.GroupType0_PS_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_PS
			// 
			this.GroupType0_PS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_PS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_PS.Location = new System.Drawing.Point(237, 326);
			this.GroupType0_PS.Name = "GroupType0_PS";
			this.GroupType0_PS.Size = new System.Drawing.Size(114, 23);
			this.GroupType0_PS.TabIndex = 370;
			this.GroupType0_PS.Text = "---";
			this.GroupType0_PS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_AFS_Label
			// 
			this.GroupType0_AFS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_AFS_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_AFS_Label.Location = new System.Drawing.Point(11, 354);
			this.GroupType0_AFS_Label.Name = "GroupType0_AFS_Label";
			this.GroupType0_AFS_Label.Size = new System.Drawing.Size(217, 23);
			this.GroupType0_AFS_Label.TabIndex = 371;
			this.GroupType0_AFS_Label.Text = "Alternative Frequency State:";
			this.GroupType0_AFS_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_AFS
			// 
			this.GroupType0_AFS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_AFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_AFS.Location = new System.Drawing.Point(237, 354);
			this.GroupType0_AFS.Name = "GroupType0_AFS";
			this.GroupType0_AFS.Size = new System.Drawing.Size(114, 23);
			this.GroupType0_AFS.TabIndex = 372;
			this.GroupType0_AFS.Text = "---";
			this.GroupType0_AFS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_AF_Label
			// 
			this.GroupType0_AF_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_AF_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_AF_Label.Location = new System.Drawing.Point(11, 383);
			this.GroupType0_AF_Label.Name = "GroupType0_AF_Label";
			this.GroupType0_AF_Label.Size = new System.Drawing.Size(217, 23);
			this.GroupType0_AF_Label.TabIndex = 375;
			this.GroupType0_AF_Label.Text = "Alternative Frequency:";
			this.GroupType0_AF_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_AF
			// 
			this.GroupType0_AF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_AF.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_AF.Location = new System.Drawing.Point(237, 383);
			this.GroupType0_AF.Name = "GroupType0_AF";
			this.GroupType0_AF.Size = new System.Drawing.Size(170, 23);
			this.GroupType0_AF.TabIndex = 376;
			this.GroupType0_AF.Text = "---";
			this.GroupType0_AF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_PTY_Label
			// 
			this.GroupType0_PTY_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_PTY_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_PTY_Label.Location = new System.Drawing.Point(11, 415);
			this.GroupType0_PTY_Label.Name = "GroupType0_PTY_Label";
			this.GroupType0_PTY_Label.Size = new System.Drawing.Size(217, 23);
			this.GroupType0_PTY_Label.TabIndex = 379;
			this.GroupType0_PTY_Label.Text = "Dynamic PTY:";
			this.GroupType0_PTY_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_Compress_Label
			// 
			this.GroupType0_Compress_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Compress_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_Compress_Label.Location = new System.Drawing.Point(11, 442);
			this.GroupType0_Compress_Label.Name = "GroupType0_Compress_Label";
			this.GroupType0_Compress_Label.Size = new System.Drawing.Size(217, 23);
			this.GroupType0_Compress_Label.TabIndex = 380;
			this.GroupType0_Compress_Label.Text = "Compressed:";
			this.GroupType0_Compress_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_Artificial_Label
			// 
			this.GroupType0_Artificial_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Artificial_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_Artificial_Label.Location = new System.Drawing.Point(11, 468);
			this.GroupType0_Artificial_Label.Name = "GroupType0_Artificial_Label";
			this.GroupType0_Artificial_Label.Size = new System.Drawing.Size(217, 23);
			this.GroupType0_Artificial_Label.TabIndex = 381;
			this.GroupType0_Artificial_Label.Text = "Artificial:";
			this.GroupType0_Artificial_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_Stereo_Label
			// 
			this.GroupType0_Stereo_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Stereo_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType0_Stereo_Label.Location = new System.Drawing.Point(11, 495);
			this.GroupType0_Stereo_Label.Name = "GroupType0_Stereo_Label";
			this.GroupType0_Stereo_Label.Size = new System.Drawing.Size(217, 23);
			this.GroupType0_Stereo_Label.TabIndex = 382;
			this.GroupType0_Stereo_Label.Text = "Stereo:";
			this.GroupType0_Stereo_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_PTY
			// 
			this.GroupType0_PTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_PTY.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_PTY.Location = new System.Drawing.Point(237, 415);
			this.GroupType0_PTY.Name = "GroupType0_PTY";
			this.GroupType0_PTY.Size = new System.Drawing.Size(64, 23);
			this.GroupType0_PTY.TabIndex = 384;
			this.GroupType0_PTY.Text = "---";
			this.GroupType0_PTY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_Compress
			// 
			this.GroupType0_Compress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Compress.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_Compress.Location = new System.Drawing.Point(237, 442);
			this.GroupType0_Compress.Name = "GroupType0_Compress";
			this.GroupType0_Compress.Size = new System.Drawing.Size(64, 23);
			this.GroupType0_Compress.TabIndex = 385;
			this.GroupType0_Compress.Text = "---";
			this.GroupType0_Compress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_Artificial
			// 
			this.GroupType0_Artificial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Artificial.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_Artificial.Location = new System.Drawing.Point(237, 465);
			this.GroupType0_Artificial.Name = "GroupType0_Artificial";
			this.GroupType0_Artificial.Size = new System.Drawing.Size(64, 23);
			this.GroupType0_Artificial.TabIndex = 386;
			this.GroupType0_Artificial.Text = "---";
			this.GroupType0_Artificial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType0_Stereo
			// 
			this.GroupType0_Stereo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType0_Stereo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType0_Stereo.Location = new System.Drawing.Point(237, 495);
			this.GroupType0_Stereo.Name = "GroupType0_Stereo";
			this.GroupType0_Stereo.Size = new System.Drawing.Size(64, 23);
			this.GroupType0_Stereo.TabIndex = 387;
			this.GroupType0_Stereo.Text = "---";
			this.GroupType0_Stereo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GrouType1_Label
			// 
			this.GrouType1_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrouType1_Label.ForeColor = System.Drawing.Color.White;
			this.GrouType1_Label.Location = new System.Drawing.Point(453, 232);
			this.GrouType1_Label.Name = "GrouType1_Label";
			this.GrouType1_Label.Size = new System.Drawing.Size(321, 57);
			this.GrouType1_Label.TabIndex = 388;
			this.GrouType1_Label.Text = "Program Item Number and slow labeling codes:";
			// 
			// GroupType1_LA_Label
			// 
			this.GroupType1_LA_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_LA_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType1_LA_Label.Location = new System.Drawing.Point(454, 296);
			this.GroupType1_LA_Label.Name = "GroupType1_LA_Label";
			this.GroupType1_LA_Label.Size = new System.Drawing.Size(199, 23);
			this.GroupType1_LA_Label.TabIndex = 389;
			this.GroupType1_LA_Label.Text = "Link Actuator:";
			this.GroupType1_LA_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_ECC_Label
			// 
			this.GroupType1_ECC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_ECC_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType1_ECC_Label.Location = new System.Drawing.Point(454, 326);
			this.GroupType1_ECC_Label.Name = "GroupType1_ECC_Label";
			this.GroupType1_ECC_Label.Size = new System.Drawing.Size(249, 23);
			this.GroupType1_ECC_Label.TabIndex = 390;
			this.GroupType1_ECC_Label.Text = "Extended Country Code (ECC):";
			this.GroupType1_ECC_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_PINC_Label
			// 
			this.GroupType1_PINC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_PINC_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType1_PINC_Label.Location = new System.Drawing.Point(454, 355);
			this.GroupType1_PINC_Label.Name = "GroupType1_PINC_Label";
			this.GroupType1_PINC_Label.Size = new System.Drawing.Size(249, 23);
			this.GroupType1_PINC_Label.TabIndex = 391;
			this.GroupType1_PINC_Label.Text = "Program Item Number Code:";
			this.GroupType1_PINC_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_Langurage_Label
			// 
			this.GroupType1_Langurage_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_Langurage_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType1_Langurage_Label.Location = new System.Drawing.Point(454, 382);
			this.GroupType1_Langurage_Label.Name = "GroupType1_Langurage_Label";
			this.GroupType1_Langurage_Label.Size = new System.Drawing.Size(199, 23);
			this.GroupType1_Langurage_Label.TabIndex = 392;
			this.GroupType1_Langurage_Label.Text = "Language Code:";
			this.GroupType1_Langurage_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_LA
			// 
			this.GroupType1_LA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_LA.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType1_LA.Location = new System.Drawing.Point(688, 296);
			this.GroupType1_LA.Name = "GroupType1_LA";
			this.GroupType1_LA.Size = new System.Drawing.Size(128, 23);
			this.GroupType1_LA.TabIndex = 393;
			this.GroupType1_LA.Text = "---";
			this.GroupType1_LA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_ECC
			// 
			this.GroupType1_ECC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_ECC.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType1_ECC.Location = new System.Drawing.Point(688, 326);
			this.GroupType1_ECC.Name = "GroupType1_ECC";
			this.GroupType1_ECC.Size = new System.Drawing.Size(128, 23);
			this.GroupType1_ECC.TabIndex = 394;
			this.GroupType1_ECC.Text = "---";
			this.GroupType1_ECC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_PINC
			// 
			this.GroupType1_PINC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_PINC.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType1_PINC.Location = new System.Drawing.Point(688, 355);
			this.GroupType1_PINC.Name = "GroupType1_PINC";
			this.GroupType1_PINC.Size = new System.Drawing.Size(149, 23);
			this.GroupType1_PINC.TabIndex = 395;
			this.GroupType1_PINC.Text = "---";
			this.GroupType1_PINC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType1_Langurage
			// 
			this.GroupType1_Langurage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType1_Langurage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType1_Langurage.Location = new System.Drawing.Point(688, 382);
			this.GroupType1_Langurage.Name = "GroupType1_Langurage";
			this.GroupType1_Langurage.Size = new System.Drawing.Size(128, 23);
			this.GroupType1_Langurage.TabIndex = 396;
			this.GroupType1_Langurage.Text = "---";
			this.GroupType1_Langurage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_Label
			// 
			this.GroupType4_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType4_Label.Location = new System.Drawing.Point(453, 425);
			this.GroupType4_Label.Name = "GroupType4_Label";
			this.GroupType4_Label.Size = new System.Drawing.Size(321, 23);
			this.GroupType4_Label.TabIndex = 397;
			this.GroupType4_Label.Text = "Clock-Time and date:";
			// 
			// GroupType4_MJD_Label
			// 
			this.GroupType4_MJD_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_MJD_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType4_MJD_Label.Location = new System.Drawing.Point(454, 468);
			this.GroupType4_MJD_Label.Name = "GroupType4_MJD_Label";
			this.GroupType4_MJD_Label.Size = new System.Drawing.Size(228, 23);
			this.GroupType4_MJD_Label.TabIndex = 398;
			this.GroupType4_MJD_Label.Text = "Modified Julian Day (Y.M.D):";
			this.GroupType4_MJD_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_UTCH_Label
			// 
			this.GroupType4_UTCH_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_UTCH_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType4_UTCH_Label.Location = new System.Drawing.Point(454, 497);
			this.GroupType4_UTCH_Label.Name = "GroupType4_UTCH_Label";
			this.GroupType4_UTCH_Label.Size = new System.Drawing.Size(199, 23);
			this.GroupType4_UTCH_Label.TabIndex = 399;
			this.GroupType4_UTCH_Label.Text = "UTC Hour:";
			this.GroupType4_UTCH_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_UTCM_Label
			// 
			this.GroupType4_UTCM_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_UTCM_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType4_UTCM_Label.Location = new System.Drawing.Point(454, 527);
			this.GroupType4_UTCM_Label.Name = "GroupType4_UTCM_Label";
			this.GroupType4_UTCM_Label.Size = new System.Drawing.Size(199, 23);
			this.GroupType4_UTCM_Label.TabIndex = 400;
			this.GroupType4_UTCM_Label.Text = "UTC Minute:";
			this.GroupType4_UTCM_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_LTO_Label
			// 
			this.GroupType4_LTO_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_LTO_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType4_LTO_Label.Location = new System.Drawing.Point(454, 556);
			this.GroupType4_LTO_Label.Name = "GroupType4_LTO_Label";
			this.GroupType4_LTO_Label.Size = new System.Drawing.Size(249, 23);
			this.GroupType4_LTO_Label.TabIndex = 401;
			this.GroupType4_LTO_Label.Text = "Local Time Offset (Half Hour):";
			this.GroupType4_LTO_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_MJD
			// 
			this.GroupType4_MJD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_MJD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType4_MJD.Location = new System.Drawing.Point(688, 468);
			this.GroupType4_MJD.Name = "GroupType4_MJD";
			this.GroupType4_MJD.Size = new System.Drawing.Size(128, 23);
			this.GroupType4_MJD.TabIndex = 402;
			this.GroupType4_MJD.Text = "---";
			this.GroupType4_MJD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_UTCH
			// 
			this.GroupType4_UTCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_UTCH.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType4_UTCH.Location = new System.Drawing.Point(688, 495);
			this.GroupType4_UTCH.Name = "GroupType4_UTCH";
			this.GroupType4_UTCH.Size = new System.Drawing.Size(128, 23);
			this.GroupType4_UTCH.TabIndex = 403;
			this.GroupType4_UTCH.Text = "---";
			this.GroupType4_UTCH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_UTCM
			// 
			this.GroupType4_UTCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_UTCM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType4_UTCM.Location = new System.Drawing.Point(688, 527);
			this.GroupType4_UTCM.Name = "GroupType4_UTCM";
			this.GroupType4_UTCM.Size = new System.Drawing.Size(128, 23);
			this.GroupType4_UTCM.TabIndex = 404;
			this.GroupType4_UTCM.Text = "---";
			this.GroupType4_UTCM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType4_LTO
			// 
			this.GroupType4_LTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType4_LTO.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType4_LTO.Location = new System.Drawing.Point(688, 556);
			this.GroupType4_LTO.Name = "GroupType4_LTO";
			this.GroupType4_LTO.Size = new System.Drawing.Size(128, 23);
			this.GroupType4_LTO.TabIndex = 405;
			this.GroupType4_LTO.Text = "---";
			this.GroupType4_LTO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType2_Label
			// 
			this.GroupType2_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType2_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType2_Label.Location = new System.Drawing.Point(10, 552);
			this.GroupType2_Label.Name = "GroupType2_Label";
			this.GroupType2_Label.Size = new System.Drawing.Size(321, 23);
			this.GroupType2_Label.TabIndex = 406;
			this.GroupType2_Label.Text = "Radio Text:";
			// 
			// GroupType2_Text_Label
			// 
			this.GroupType2_Text_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType2_Text_Label.ForeColor = System.Drawing.Color.White;
			this.GroupType2_Text_Label.Location = new System.Drawing.Point(11, 586);
			this.GroupType2_Text_Label.Name = "GroupType2_Text_Label";
			this.GroupType2_Text_Label.Size = new System.Drawing.Size(48, 23);
			this.GroupType2_Text_Label.TabIndex = 407;
			this.GroupType2_Text_Label.Text = "Text:";
			this.GroupType2_Text_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupType2_Text
			// 
			this.GroupType2_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupType2_Text.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GroupType2_Text.Location = new System.Drawing.Point(79, 586);
			this.GroupType2_Text.Name = "GroupType2_Text";
			this.GroupType2_Text.Size = new System.Drawing.Size(624, 23);
			this.GroupType2_Text.TabIndex = 408;
			this.GroupType2_Text.Text = "---";
			this.GroupType2_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FMStereoRDSDecoding
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Controls.Add(this.GroupType2_Text);
			this.Controls.Add(this.GroupType2_Text_Label);
			this.Controls.Add(this.GroupType2_Label);
			this.Controls.Add(this.GroupType4_LTO);
			this.Controls.Add(this.GroupType4_UTCM);
			this.Controls.Add(this.GroupType4_UTCH);
			this.Controls.Add(this.GroupType4_MJD);
			this.Controls.Add(this.GroupType4_LTO_Label);
			this.Controls.Add(this.GroupType4_UTCM_Label);
			this.Controls.Add(this.GroupType4_UTCH_Label);
			this.Controls.Add(this.GroupType4_MJD_Label);
			this.Controls.Add(this.GroupType4_Label);
			this.Controls.Add(this.GroupType1_Langurage);
			this.Controls.Add(this.GroupType1_PINC);
			this.Controls.Add(this.GroupType1_ECC);
			this.Controls.Add(this.GroupType1_LA);
			this.Controls.Add(this.GroupType1_Langurage_Label);
			this.Controls.Add(this.GroupType1_PINC_Label);
			this.Controls.Add(this.GroupType1_ECC_Label);
			this.Controls.Add(this.GroupType1_LA_Label);
			this.Controls.Add(this.GrouType1_Label);
			this.Controls.Add(this.GroupType0_Stereo);
			this.Controls.Add(this.GroupType0_Artificial);
			this.Controls.Add(this.GroupType0_Compress);
			this.Controls.Add(this.GroupType0_PTY);
			this.Controls.Add(this.GroupType0_Stereo_Label);
			this.Controls.Add(this.GroupType0_Artificial_Label);
			this.Controls.Add(this.GroupType0_Compress_Label);
			this.Controls.Add(this.GroupType0_PTY_Label);
			this.Controls.Add(this.GroupType0_AF);
			this.Controls.Add(this.GroupType0_AF_Label);
			this.Controls.Add(this.GroupType0_AFS);
			this.Controls.Add(this.GroupType0_AFS_Label);
			this.Controls.Add(this.GroupType0_PS);
			this.Controls.Add(this.GroupType0_PS_Label);
			this.Controls.Add(this.GroupType0_MS);
			this.Controls.Add(this.GroupType0_MS_Label);
			this.Controls.Add(this.GroupType0_TA);
			this.Controls.Add(this.GroupType0_TA_Label);
			this.Controls.Add(this.GroupType0_Label);
			this.Controls.Add(this.m_Border);
			this.Controls.Add(this.R_Label);
			this.Controls.Add(this.Div_Label);
			this.Controls.Add(this.L_Label);
			this.Controls.Add(this.RDSErrBlockCount);
			this.Controls.Add(this.RDSTotalBlockCount);
			this.Controls.Add(this.RDSBLER);
			this.Controls.Add(this.BLER_Label);
			this.Controls.Add(this.RDSBits);
			this.Controls.Add(this.InfoBits_Label);
			this.Controls.Add(this.Title_Label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "FMStereoRDSDecoding";
			this.Size = new System.Drawing.Size(840, 640);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
