/*
 * Builds a fixed-layout panel that shows an FM stereo measurement summary as a grid of labels on a
 * dark background. The constructor runs InitializeComponent once. It places row headings (MPX,
 * Mono, Stereo, Left, Right, Pilot, RDS) down the left and column headings (Peak+, (Pk-Pk)/2, RMS,
 * Mod Rate, SINAD, THD) across the top. Carrier and channel-balance results sit below a divider.
 * Value labels are public and start as "---", and the class itself never writes them after
 * construction.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Agilent.SA.Graph {
	/// <summary>
	/// DirtyMarkerFont, set near the end of InitializeComponent, is not declared here, so it comes
	/// from MetricsDisplayBase.
	/// </summary>
	public class FMStereoResultMetricsSummary : MetricsDisplayBase {
		private System.Windows.Forms.Label Title_Label;
		private System.Windows.Forms.Label MPX_Label;
		private System.Windows.Forms.Label ModFreq_Label;
		/// <summary>
		/// Value labels take absolute positions. Columns sit at x = 85, 210, 335, 460, 585 and 710,
		/// and rows step 55 pixels from y = 105. For example, Mono Peak+ is at (85, 160).
		/// </summary>
		public System.Windows.Forms.Label MPXDev_PkPlus;
		public System.Windows.Forms.Label MonoDev_PkPlus;
		public System.Windows.Forms.Label MPXDev_Pk2Pk;
		public System.Windows.Forms.Label MPXDev_RMS;
		public System.Windows.Forms.Label StereoDev_Pk2Pk;
		public System.Windows.Forms.Label StereoDev_PkPlus;
		public System.Windows.Forms.Label MonoDev_RMS;
		public System.Windows.Forms.Label MonoDev_Pk2Pk;
		private System.Windows.Forms.Label Mono_Label;
		public System.Windows.Forms.Label RDSDev_RMS;
		public System.Windows.Forms.Label RDSDev_Pk2Pk;
		public System.Windows.Forms.Label RDSDev_PkPlus;
		private System.Windows.Forms.Label THD_Label;
		public System.Windows.Forms.Label PilotDev_RMS;
		public System.Windows.Forms.Label PilotDev_Pk2Pk;
		public System.Windows.Forms.Label StereoDev_RMS;
		public System.Windows.Forms.Label PilotDev_PkPlus;
		private System.Windows.Forms.Label SINAD_Label;
		private System.Windows.Forms.Label Pilot_Label;
		/// <summary>
		/// A 2-pixel rule at y = 495 that separates the per-signal table from the carrier and
		/// balance rows.
		/// </summary>
		public System.Windows.Forms.Panel m_Border;
		private System.Windows.Forms.Label Left_Label;
		private System.Windows.Forms.Label Right_Label;
		public System.Windows.Forms.Label MPXSINAD;
		public System.Windows.Forms.Label PilotModFreq;
		public System.Windows.Forms.Label LeftDev_RMS;
		public System.Windows.Forms.Label LeftDev_Pk2Pk;
		public System.Windows.Forms.Label RightModFreq;
		public System.Windows.Forms.Label LeftDev_PkPlus;
		public System.Windows.Forms.Label MonoSINAD;
		public System.Windows.Forms.Label LeftModFreq;
		public System.Windows.Forms.Label StereoModFreq;
		public System.Windows.Forms.Label RightDev_RMS;
		public System.Windows.Forms.Label RightDev_Pk2Pk;
		public System.Windows.Forms.Label MonoModFreq;
		public System.Windows.Forms.Label RightDev_PkPlus;
		public System.Windows.Forms.Label LTHD;
		public System.Windows.Forms.Label LSINAD;
		public System.Windows.Forms.Label RSINAD;
		public System.Windows.Forms.Label RTHD;
		private System.Windows.Forms.Label CarrierPower_Label;
		public System.Windows.Forms.Label CarrierPower;
		public System.Windows.Forms.Label RFCarrierFE;
		private System.Windows.Forms.Label RFCarrierFE_Label;
		public System.Windows.Forms.Label Carrier38kFE;
		private System.Windows.Forms.Label Carrier38kFE_Label;
		public System.Windows.Forms.Label Carrier38kPE;
		private System.Windows.Forms.Label Carrier38kPE_Label;
		/// <summary>
		/// Unlike the other headings this one is public, and its initial text carries a 75.0 kHz
		/// reference deviation.
		/// </summary>
		public System.Windows.Forms.Label Dev_Label;
		private System.Windows.Forms.Label Stereo_Label;
		private System.Windows.Forms.Label RDS_Label;
		private System.Windows.Forms.Label LtoR_Label;
		private System.Windows.Forms.Label MtoS_Label;
		public System.Windows.Forms.Label LeftToRight;
		public System.Windows.Forms.Label MonoToStereo;
		public System.Windows.Forms.Label PeakPlus_Label;
		public System.Windows.Forms.Label Pk2Pk_Label;
		public System.Windows.Forms.Label RMS_Label;
		/// <summary>
		/// Each _dBFS label sits 25 pixels below its matching deviation label in the same column.
		/// For example, MPX RMS is at (335, 105) and its twin is at (335, 130).
		/// </summary>
		public System.Windows.Forms.Label MPXDev_RMS_dBFS;
		public System.Windows.Forms.Label MPXDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label MPXDev_PkPlus_dBFS;
		public System.Windows.Forms.Label MonoDev_RMS_dBFS;
		public System.Windows.Forms.Label MonoDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label MonoDev_PkPlus_dBFS;
		public System.Windows.Forms.Label StereoDev_RMS_dBFS;
		public System.Windows.Forms.Label StereoDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label StereoDev_PkPlus_dBFS;
		public System.Windows.Forms.Label LeftDev_RMS_dBFS;
		public System.Windows.Forms.Label LeftDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label LeftDev_PkPlus_dBFS;
		public System.Windows.Forms.Label RightDev_RMS_dBFS;
		public System.Windows.Forms.Label RightDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label RightDev_PkPlus_dBFS;
		public System.Windows.Forms.Label PilotDev_RMS_dBFS;
		public System.Windows.Forms.Label PilotDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label PilotDev_PkPlus_dBFS;
		public System.Windows.Forms.Label RDSDev_RMS_dBFS;
		public System.Windows.Forms.Label RDSDev_Pk2Pk_dBFS;
		public System.Windows.Forms.Label RDSDev_PkPlus_dBFS;
		/// <summary>
		/// A second rule at y = 100, just under the column headings. Both rules are 850 pixels
		/// wide, which is more than the 840-pixel control.
		/// </summary>
		public System.Windows.Forms.Panel m_Border1;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null ;
		public FMStereoResultMetricsSummary() {
			InitializeComponent();
		}
		/// <summary>
		/// Child labels belong to Controls and are released by the base Dispose. Only the
		/// components container is handled here.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended while controls are created and added, then resumed without an
		/// immediate pass. Sizes scale from a 6x13 font baseline.
		/// </summary>
		private void InitializeComponent(){
            this.Title_Label = new System.Windows.Forms.Label();
            this.MPX_Label = new System.Windows.Forms.Label();
            this.PeakPlus_Label = new System.Windows.Forms.Label();
            this.ModFreq_Label = new System.Windows.Forms.Label();
            this.Pk2Pk_Label = new System.Windows.Forms.Label();
            this.RMS_Label = new System.Windows.Forms.Label();
            this.MPXDev_PkPlus = new System.Windows.Forms.Label();
            this.MonoDev_PkPlus = new System.Windows.Forms.Label();
            this.MPXDev_Pk2Pk = new System.Windows.Forms.Label();
            this.MPXDev_RMS = new System.Windows.Forms.Label();
            this.StereoDev_Pk2Pk = new System.Windows.Forms.Label();
            this.StereoDev_PkPlus = new System.Windows.Forms.Label();
            this.MonoDev_RMS = new System.Windows.Forms.Label();
            this.MonoDev_Pk2Pk = new System.Windows.Forms.Label();
            this.Mono_Label = new System.Windows.Forms.Label();
            this.RDSDev_RMS = new System.Windows.Forms.Label();
            this.RDSDev_Pk2Pk = new System.Windows.Forms.Label();
            this.RDSDev_PkPlus = new System.Windows.Forms.Label();
            this.THD_Label = new System.Windows.Forms.Label();
            this.PilotDev_RMS = new System.Windows.Forms.Label();
            this.PilotDev_Pk2Pk = new System.Windows.Forms.Label();
            this.StereoDev_RMS = new System.Windows.Forms.Label();
            this.PilotDev_PkPlus = new System.Windows.Forms.Label();
            this.SINAD_Label = new System.Windows.Forms.Label();
            this.Pilot_Label = new System.Windows.Forms.Label();
            this.m_Border = new System.Windows.Forms.Panel();
            this.Left_Label = new System.Windows.Forms.Label();
            this.Right_Label = new System.Windows.Forms.Label();
            this.MPXSINAD = new System.Windows.Forms.Label();
            this.PilotModFreq = new System.Windows.Forms.Label();
            this.LeftDev_RMS = new System.Windows.Forms.Label();
            this.LeftDev_Pk2Pk = new System.Windows.Forms.Label();
            this.RightModFreq = new System.Windows.Forms.Label();
            this.LeftDev_PkPlus = new System.Windows.Forms.Label();
            this.MonoSINAD = new System.Windows.Forms.Label();
            this.LeftModFreq = new System.Windows.Forms.Label();
            this.StereoModFreq = new System.Windows.Forms.Label();
            this.RightDev_RMS = new System.Windows.Forms.Label();
            this.RightDev_Pk2Pk = new System.Windows.Forms.Label();
            this.MonoModFreq = new System.Windows.Forms.Label();
            this.RightDev_PkPlus = new System.Windows.Forms.Label();
            this.LTHD = new System.Windows.Forms.Label();
            this.LSINAD = new System.Windows.Forms.Label();
            this.RSINAD = new System.Windows.Forms.Label();
            this.RTHD = new System.Windows.Forms.Label();
            this.CarrierPower_Label = new System.Windows.Forms.Label();
            this.CarrierPower = new System.Windows.Forms.Label();
            this.RFCarrierFE = new System.Windows.Forms.Label();
            this.RFCarrierFE_Label = new System.Windows.Forms.Label();
            this.Carrier38kFE = new System.Windows.Forms.Label();
            this.Carrier38kFE_Label = new System.Windows.Forms.Label();
            this.Carrier38kPE = new System.Windows.Forms.Label();
            this.Carrier38kPE_Label = new System.Windows.Forms.Label();
            this.Dev_Label = new System.Windows.Forms.Label();
            this.Stereo_Label = new System.Windows.Forms.Label();
            this.RDS_Label = new System.Windows.Forms.Label();
            this.LtoR_Label = new System.Windows.Forms.Label();
            this.MtoS_Label = new System.Windows.Forms.Label();
            this.LeftToRight = new System.Windows.Forms.Label();
            this.MonoToStereo = new System.Windows.Forms.Label();
            this.MPXDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.MPXDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.MPXDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.MonoDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.MonoDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.MonoDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.StereoDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.StereoDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.StereoDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.LeftDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.LeftDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.LeftDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.RightDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.RightDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.RightDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.PilotDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.PilotDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.PilotDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.RDSDev_RMS_dBFS = new System.Windows.Forms.Label();
            this.RDSDev_Pk2Pk_dBFS = new System.Windows.Forms.Label();
            this.RDSDev_PkPlus_dBFS = new System.Windows.Forms.Label();
            this.m_Border1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Title_Label
            // 
            this.Title_Label.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title_Label.ForeColor = System.Drawing.Color.White;
            this.Title_Label.Location = new System.Drawing.Point(235, 5);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.Size = new System.Drawing.Size(370, 30);
            this.Title_Label.TabIndex = 148;
            this.Title_Label.Text = "Numeric Results Summary";
            // 
            // MPX_Label
            // 
            this.MPX_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPX_Label.ForeColor = System.Drawing.Color.White;
            this.MPX_Label.Location = new System.Drawing.Point(5, 105);
            this.MPX_Label.Name = "MPX_Label";
            this.MPX_Label.Size = new System.Drawing.Size(75, 23);
            this.MPX_Label.TabIndex = 271;
            this.MPX_Label.Text = "MPX";
            // 
            // PeakPlus_Label
            // 
            this.PeakPlus_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeakPlus_Label.ForeColor = System.Drawing.Color.White;
            this.PeakPlus_Label.Location = new System.Drawing.Point(105, 70);
            this.PeakPlus_Label.Name = "PeakPlus_Label";
            this.PeakPlus_Label.Size = new System.Drawing.Size(95, 23);
            this.PeakPlus_Label.TabIndex = 272;
            this.PeakPlus_Label.Text = "Peak+";
            this.PeakPlus_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ModFreq_Label
            // 
            this.ModFreq_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModFreq_Label.ForeColor = System.Drawing.Color.White;
            this.ModFreq_Label.Location = new System.Drawing.Point(475, 60);
            this.ModFreq_Label.Name = "ModFreq_Label";
            this.ModFreq_Label.Size = new System.Drawing.Size(100, 23);
            this.ModFreq_Label.TabIndex = 273;
            this.ModFreq_Label.Text = "Mod Rate";
            this.ModFreq_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Pk2Pk_Label
            // 
            this.Pk2Pk_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pk2Pk_Label.ForeColor = System.Drawing.Color.White;
            this.Pk2Pk_Label.Location = new System.Drawing.Point(230, 70);
            this.Pk2Pk_Label.Name = "Pk2Pk_Label";
            this.Pk2Pk_Label.Size = new System.Drawing.Size(95, 23);
            this.Pk2Pk_Label.TabIndex = 275;
            this.Pk2Pk_Label.Text = "(Pk-Pk)/2";
            this.Pk2Pk_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RMS_Label
            // 
            this.RMS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RMS_Label.ForeColor = System.Drawing.Color.White;
            this.RMS_Label.Location = new System.Drawing.Point(355, 70);
            this.RMS_Label.Name = "RMS_Label";
            this.RMS_Label.Size = new System.Drawing.Size(95, 23);
            this.RMS_Label.TabIndex = 276;
            this.RMS_Label.Text = "RMS";
            this.RMS_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MPXDev_PkPlus
            // 
            this.MPXDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXDev_PkPlus.Location = new System.Drawing.Point(85, 105);
            this.MPXDev_PkPlus.Name = "MPXDev_PkPlus";
            this.MPXDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.MPXDev_PkPlus.TabIndex = 277;
            this.MPXDev_PkPlus.Text = "---";
            this.MPXDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoDev_PkPlus
            // 
            this.MonoDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoDev_PkPlus.Location = new System.Drawing.Point(85, 160);
            this.MonoDev_PkPlus.Name = "MonoDev_PkPlus";
            this.MonoDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.MonoDev_PkPlus.TabIndex = 278;
            this.MonoDev_PkPlus.Text = "---";
            this.MonoDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MPXDev_Pk2Pk
            // 
            this.MPXDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXDev_Pk2Pk.Location = new System.Drawing.Point(210, 105);
            this.MPXDev_Pk2Pk.Name = "MPXDev_Pk2Pk";
            this.MPXDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.MPXDev_Pk2Pk.TabIndex = 279;
            this.MPXDev_Pk2Pk.Text = "---";
            this.MPXDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MPXDev_RMS
            // 
            this.MPXDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXDev_RMS.Location = new System.Drawing.Point(335, 105);
            this.MPXDev_RMS.Name = "MPXDev_RMS";
            this.MPXDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.MPXDev_RMS.TabIndex = 280;
            this.MPXDev_RMS.Text = "---";
            this.MPXDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoDev_Pk2Pk
            // 
            this.StereoDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoDev_Pk2Pk.Location = new System.Drawing.Point(210, 215);
            this.StereoDev_Pk2Pk.Name = "StereoDev_Pk2Pk";
            this.StereoDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.StereoDev_Pk2Pk.TabIndex = 285;
            this.StereoDev_Pk2Pk.Text = "---";
            this.StereoDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoDev_PkPlus
            // 
            this.StereoDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoDev_PkPlus.Location = new System.Drawing.Point(85, 215);
            this.StereoDev_PkPlus.Name = "StereoDev_PkPlus";
            this.StereoDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.StereoDev_PkPlus.TabIndex = 284;
            this.StereoDev_PkPlus.Text = "---";
            this.StereoDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoDev_RMS
            // 
            this.MonoDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoDev_RMS.Location = new System.Drawing.Point(335, 160);
            this.MonoDev_RMS.Name = "MonoDev_RMS";
            this.MonoDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.MonoDev_RMS.TabIndex = 283;
            this.MonoDev_RMS.Text = "---";
            this.MonoDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoDev_Pk2Pk
            // 
            this.MonoDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoDev_Pk2Pk.Location = new System.Drawing.Point(210, 160);
            this.MonoDev_Pk2Pk.Name = "MonoDev_Pk2Pk";
            this.MonoDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.MonoDev_Pk2Pk.TabIndex = 282;
            this.MonoDev_Pk2Pk.Text = "---";
            this.MonoDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Mono_Label
            // 
            this.Mono_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mono_Label.ForeColor = System.Drawing.Color.White;
            this.Mono_Label.Location = new System.Drawing.Point(5, 160);
            this.Mono_Label.Name = "Mono_Label";
            this.Mono_Label.Size = new System.Drawing.Size(75, 23);
            this.Mono_Label.TabIndex = 281;
            this.Mono_Label.Text = "Mono";
            // 
            // RDSDev_RMS
            // 
            this.RDSDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDSDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RDSDev_RMS.Location = new System.Drawing.Point(335, 435);
            this.RDSDev_RMS.Name = "RDSDev_RMS";
            this.RDSDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.RDSDev_RMS.TabIndex = 300;
            this.RDSDev_RMS.Text = "---";
            this.RDSDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RDSDev_Pk2Pk
            // 
            this.RDSDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDSDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RDSDev_Pk2Pk.Location = new System.Drawing.Point(210, 435);
            this.RDSDev_Pk2Pk.Name = "RDSDev_Pk2Pk";
            this.RDSDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.RDSDev_Pk2Pk.TabIndex = 299;
            this.RDSDev_Pk2Pk.Text = "---";
            this.RDSDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RDSDev_PkPlus
            // 
            this.RDSDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDSDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RDSDev_PkPlus.Location = new System.Drawing.Point(85, 435);
            this.RDSDev_PkPlus.Name = "RDSDev_PkPlus";
            this.RDSDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.RDSDev_PkPlus.TabIndex = 297;
            this.RDSDev_PkPlus.Text = "---";
            this.RDSDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // THD_Label
            // 
            this.THD_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.THD_Label.ForeColor = System.Drawing.Color.White;
            this.THD_Label.Location = new System.Drawing.Point(725, 60);
            this.THD_Label.Name = "THD_Label";
            this.THD_Label.Size = new System.Drawing.Size(100, 23);
            this.THD_Label.TabIndex = 296;
            this.THD_Label.Text = "THD";
            this.THD_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotDev_RMS
            // 
            this.PilotDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotDev_RMS.Location = new System.Drawing.Point(335, 380);
            this.PilotDev_RMS.Name = "PilotDev_RMS";
            this.PilotDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.PilotDev_RMS.TabIndex = 295;
            this.PilotDev_RMS.Text = "---";
            this.PilotDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotDev_Pk2Pk
            // 
            this.PilotDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotDev_Pk2Pk.Location = new System.Drawing.Point(210, 380);
            this.PilotDev_Pk2Pk.Name = "PilotDev_Pk2Pk";
            this.PilotDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.PilotDev_Pk2Pk.TabIndex = 294;
            this.PilotDev_Pk2Pk.Text = "---";
            this.PilotDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoDev_RMS
            // 
            this.StereoDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoDev_RMS.Location = new System.Drawing.Point(335, 215);
            this.StereoDev_RMS.Name = "StereoDev_RMS";
            this.StereoDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.StereoDev_RMS.TabIndex = 293;
            this.StereoDev_RMS.Text = "---";
            this.StereoDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotDev_PkPlus
            // 
            this.PilotDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotDev_PkPlus.Location = new System.Drawing.Point(85, 380);
            this.PilotDev_PkPlus.Name = "PilotDev_PkPlus";
            this.PilotDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.PilotDev_PkPlus.TabIndex = 292;
            this.PilotDev_PkPlus.Text = "---";
            this.PilotDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SINAD_Label
            // 
            this.SINAD_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SINAD_Label.ForeColor = System.Drawing.Color.White;
            this.SINAD_Label.Location = new System.Drawing.Point(610, 60);
            this.SINAD_Label.Name = "SINAD_Label";
            this.SINAD_Label.Size = new System.Drawing.Size(90, 23);
            this.SINAD_Label.TabIndex = 288;
            this.SINAD_Label.Text = "SINAD";
            this.SINAD_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Pilot_Label
            // 
            this.Pilot_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pilot_Label.ForeColor = System.Drawing.Color.White;
            this.Pilot_Label.Location = new System.Drawing.Point(5, 380);
            this.Pilot_Label.Name = "Pilot_Label";
            this.Pilot_Label.Size = new System.Drawing.Size(75, 23);
            this.Pilot_Label.TabIndex = 286;
            this.Pilot_Label.Text = "Pilot";
            // 
            // m_Border
            // 
            this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border.Location = new System.Drawing.Point(0, 495);
            this.m_Border.Name = "m_Border";
            this.m_Border.Size = new System.Drawing.Size(850, 2);
            this.m_Border.TabIndex = 301;
            // 
            // Left_Label
            // 
            this.Left_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Left_Label.ForeColor = System.Drawing.Color.White;
            this.Left_Label.Location = new System.Drawing.Point(5, 270);
            this.Left_Label.Name = "Left_Label";
            this.Left_Label.Size = new System.Drawing.Size(75, 23);
            this.Left_Label.TabIndex = 303;
            this.Left_Label.Text = "Left";
            // 
            // Right_Label
            // 
            this.Right_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Right_Label.ForeColor = System.Drawing.Color.White;
            this.Right_Label.Location = new System.Drawing.Point(5, 325);
            this.Right_Label.Name = "Right_Label";
            this.Right_Label.Size = new System.Drawing.Size(75, 23);
            this.Right_Label.TabIndex = 304;
            this.Right_Label.Text = "Right";
            // 
            // MPXSINAD
            // 
            this.MPXSINAD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXSINAD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXSINAD.Location = new System.Drawing.Point(585, 105);
            this.MPXSINAD.Name = "MPXSINAD";
            this.MPXSINAD.Size = new System.Drawing.Size(115, 23);
            this.MPXSINAD.TabIndex = 316;
            this.MPXSINAD.Text = "---";
            this.MPXSINAD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotModFreq
            // 
            this.PilotModFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotModFreq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotModFreq.Location = new System.Drawing.Point(460, 380);
            this.PilotModFreq.Name = "PilotModFreq";
            this.PilotModFreq.Size = new System.Drawing.Size(115, 23);
            this.PilotModFreq.TabIndex = 315;
            this.PilotModFreq.Text = "---";
            this.PilotModFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftDev_RMS
            // 
            this.LeftDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftDev_RMS.Location = new System.Drawing.Point(335, 270);
            this.LeftDev_RMS.Name = "LeftDev_RMS";
            this.LeftDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.LeftDev_RMS.TabIndex = 313;
            this.LeftDev_RMS.Text = "---";
            this.LeftDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftDev_Pk2Pk
            // 
            this.LeftDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftDev_Pk2Pk.Location = new System.Drawing.Point(210, 270);
            this.LeftDev_Pk2Pk.Name = "LeftDev_Pk2Pk";
            this.LeftDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.LeftDev_Pk2Pk.TabIndex = 312;
            this.LeftDev_Pk2Pk.Text = "---";
            this.LeftDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightModFreq
            // 
            this.RightModFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightModFreq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightModFreq.Location = new System.Drawing.Point(460, 325);
            this.RightModFreq.Name = "RightModFreq";
            this.RightModFreq.Size = new System.Drawing.Size(115, 23);
            this.RightModFreq.TabIndex = 311;
            this.RightModFreq.Text = "---";
            this.RightModFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftDev_PkPlus
            // 
            this.LeftDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftDev_PkPlus.Location = new System.Drawing.Point(85, 270);
            this.LeftDev_PkPlus.Name = "LeftDev_PkPlus";
            this.LeftDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.LeftDev_PkPlus.TabIndex = 310;
            this.LeftDev_PkPlus.Text = "---";
            this.LeftDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoSINAD
            // 
            this.MonoSINAD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoSINAD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoSINAD.Location = new System.Drawing.Point(585, 160);
            this.MonoSINAD.Name = "MonoSINAD";
            this.MonoSINAD.Size = new System.Drawing.Size(115, 23);
            this.MonoSINAD.TabIndex = 331;
            this.MonoSINAD.Text = "---";
            this.MonoSINAD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftModFreq
            // 
            this.LeftModFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftModFreq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftModFreq.Location = new System.Drawing.Point(460, 270);
            this.LeftModFreq.Name = "LeftModFreq";
            this.LeftModFreq.Size = new System.Drawing.Size(115, 23);
            this.LeftModFreq.TabIndex = 330;
            this.LeftModFreq.Text = "---";
            this.LeftModFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoModFreq
            // 
            this.StereoModFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoModFreq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoModFreq.Location = new System.Drawing.Point(460, 215);
            this.StereoModFreq.Name = "StereoModFreq";
            this.StereoModFreq.Size = new System.Drawing.Size(115, 23);
            this.StereoModFreq.TabIndex = 329;
            this.StereoModFreq.Text = "---";
            this.StereoModFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightDev_RMS
            // 
            this.RightDev_RMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightDev_RMS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightDev_RMS.Location = new System.Drawing.Point(335, 325);
            this.RightDev_RMS.Name = "RightDev_RMS";
            this.RightDev_RMS.Size = new System.Drawing.Size(115, 23);
            this.RightDev_RMS.TabIndex = 327;
            this.RightDev_RMS.Text = "---";
            this.RightDev_RMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightDev_Pk2Pk
            // 
            this.RightDev_Pk2Pk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightDev_Pk2Pk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightDev_Pk2Pk.Location = new System.Drawing.Point(210, 325);
            this.RightDev_Pk2Pk.Name = "RightDev_Pk2Pk";
            this.RightDev_Pk2Pk.Size = new System.Drawing.Size(115, 23);
            this.RightDev_Pk2Pk.TabIndex = 326;
            this.RightDev_Pk2Pk.Text = "---";
            this.RightDev_Pk2Pk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoModFreq
            // 
            this.MonoModFreq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoModFreq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoModFreq.Location = new System.Drawing.Point(460, 160);
            this.MonoModFreq.Name = "MonoModFreq";
            this.MonoModFreq.Size = new System.Drawing.Size(115, 23);
            this.MonoModFreq.TabIndex = 325;
            this.MonoModFreq.Text = "---";
            this.MonoModFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightDev_PkPlus
            // 
            this.RightDev_PkPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightDev_PkPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightDev_PkPlus.Location = new System.Drawing.Point(85, 325);
            this.RightDev_PkPlus.Name = "RightDev_PkPlus";
            this.RightDev_PkPlus.Size = new System.Drawing.Size(115, 23);
            this.RightDev_PkPlus.TabIndex = 324;
            this.RightDev_PkPlus.Text = "---";
            this.RightDev_PkPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LTHD
            // 
            this.LTHD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTHD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LTHD.Location = new System.Drawing.Point(710, 270);
            this.LTHD.Name = "LTHD";
            this.LTHD.Size = new System.Drawing.Size(115, 23);
            this.LTHD.TabIndex = 336;
            this.LTHD.Text = "---";
            this.LTHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LSINAD
            // 
            this.LSINAD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LSINAD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LSINAD.Location = new System.Drawing.Point(585, 270);
            this.LSINAD.Name = "LSINAD";
            this.LSINAD.Size = new System.Drawing.Size(115, 23);
            this.LSINAD.TabIndex = 337;
            this.LSINAD.Text = "---";
            this.LSINAD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RSINAD
            // 
            this.RSINAD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RSINAD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RSINAD.Location = new System.Drawing.Point(585, 325);
            this.RSINAD.Name = "RSINAD";
            this.RSINAD.Size = new System.Drawing.Size(115, 23);
            this.RSINAD.TabIndex = 341;
            this.RSINAD.Text = "---";
            this.RSINAD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RTHD
            // 
            this.RTHD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTHD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RTHD.Location = new System.Drawing.Point(710, 325);
            this.RTHD.Name = "RTHD";
            this.RTHD.Size = new System.Drawing.Size(115, 23);
            this.RTHD.TabIndex = 340;
            this.RTHD.Text = "---";
            this.RTHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CarrierPower_Label
            // 
            this.CarrierPower_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarrierPower_Label.ForeColor = System.Drawing.Color.White;
            this.CarrierPower_Label.Location = new System.Drawing.Point(5, 540);
            this.CarrierPower_Label.Name = "CarrierPower_Label";
            this.CarrierPower_Label.Size = new System.Drawing.Size(245, 23);
            this.CarrierPower_Label.TabIndex = 342;
            this.CarrierPower_Label.Text = "RF Carrier Power";
            // 
            // CarrierPower
            // 
            this.CarrierPower.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarrierPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CarrierPower.Location = new System.Drawing.Point(260, 540);
            this.CarrierPower.Name = "CarrierPower";
            this.CarrierPower.Size = new System.Drawing.Size(135, 23);
            this.CarrierPower.TabIndex = 343;
            this.CarrierPower.Text = "---";
            this.CarrierPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RFCarrierFE
            // 
            this.RFCarrierFE.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFCarrierFE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RFCarrierFE.Location = new System.Drawing.Point(690, 540);
            this.RFCarrierFE.Name = "RFCarrierFE";
            this.RFCarrierFE.Size = new System.Drawing.Size(135, 23);
            this.RFCarrierFE.TabIndex = 345;
            this.RFCarrierFE.Text = "---";
            this.RFCarrierFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RFCarrierFE_Label
            // 
            this.RFCarrierFE_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFCarrierFE_Label.ForeColor = System.Drawing.Color.White;
            this.RFCarrierFE_Label.Location = new System.Drawing.Point(430, 540);
            this.RFCarrierFE_Label.Name = "RFCarrierFE_Label";
            this.RFCarrierFE_Label.Size = new System.Drawing.Size(245, 23);
            this.RFCarrierFE_Label.TabIndex = 344;
            this.RFCarrierFE_Label.Text = "RF Carrier Freq Error";
            // 
            // Carrier38kFE
            // 
            this.Carrier38kFE.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Carrier38kFE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Carrier38kFE.Location = new System.Drawing.Point(260, 570);
            this.Carrier38kFE.Name = "Carrier38kFE";
            this.Carrier38kFE.Size = new System.Drawing.Size(135, 23);
            this.Carrier38kFE.TabIndex = 347;
            this.Carrier38kFE.Text = "---";
            this.Carrier38kFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Carrier38kFE_Label
            // 
            this.Carrier38kFE_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Carrier38kFE_Label.ForeColor = System.Drawing.Color.White;
            this.Carrier38kFE_Label.Location = new System.Drawing.Point(5, 570);
            this.Carrier38kFE_Label.Name = "Carrier38kFE_Label";
            this.Carrier38kFE_Label.Size = new System.Drawing.Size(245, 23);
            this.Carrier38kFE_Label.TabIndex = 346;
            this.Carrier38kFE_Label.Text = "38 kHz Carrier Freq Error";
            // 
            // Carrier38kPE
            // 
            this.Carrier38kPE.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Carrier38kPE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Carrier38kPE.Location = new System.Drawing.Point(690, 570);
            this.Carrier38kPE.Name = "Carrier38kPE";
            this.Carrier38kPE.Size = new System.Drawing.Size(135, 23);
            this.Carrier38kPE.TabIndex = 349;
            this.Carrier38kPE.Text = "---";
            this.Carrier38kPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Carrier38kPE_Label
            // 
            this.Carrier38kPE_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Carrier38kPE_Label.ForeColor = System.Drawing.Color.White;
            this.Carrier38kPE_Label.Location = new System.Drawing.Point(430, 570);
            this.Carrier38kPE_Label.Name = "Carrier38kPE_Label";
            this.Carrier38kPE_Label.Size = new System.Drawing.Size(260, 23);
            this.Carrier38kPE_Label.TabIndex = 348;
            this.Carrier38kPE_Label.Text = "38 kHz Carrier Phase Error";
            // 
            // Dev_Label
            // 
            this.Dev_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dev_Label.ForeColor = System.Drawing.Color.White;
            this.Dev_Label.Location = new System.Drawing.Point(120, 45);
            this.Dev_Label.Name = "Dev_Label";
            this.Dev_Label.Size = new System.Drawing.Size(305, 23);
            this.Dev_Label.TabIndex = 350;
            this.Dev_Label.Text = "Deviation (Ref Dev: 75.0 kHz)";
            this.Dev_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Stereo_Label
            // 
            this.Stereo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stereo_Label.ForeColor = System.Drawing.Color.White;
            this.Stereo_Label.Location = new System.Drawing.Point(5, 215);
            this.Stereo_Label.Name = "Stereo_Label";
            this.Stereo_Label.Size = new System.Drawing.Size(75, 23);
            this.Stereo_Label.TabIndex = 351;
            this.Stereo_Label.Text = "Stereo";
            // 
            // RDS_Label
            // 
            this.RDS_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDS_Label.ForeColor = System.Drawing.Color.White;
            this.RDS_Label.Location = new System.Drawing.Point(5, 435);
            this.RDS_Label.Name = "RDS_Label";
            this.RDS_Label.Size = new System.Drawing.Size(75, 23);
            this.RDS_Label.TabIndex = 352;
            this.RDS_Label.Text = "RDS";
            // 
            // LtoR_Label
            // 
            this.LtoR_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LtoR_Label.ForeColor = System.Drawing.Color.White;
            this.LtoR_Label.Location = new System.Drawing.Point(5, 510);
            this.LtoR_Label.Name = "LtoR_Label";
            this.LtoR_Label.Size = new System.Drawing.Size(245, 23);
            this.LtoR_Label.TabIndex = 353;
            this.LtoR_Label.Text = "Left to Right";
            // 
            // MtoS_Label
            // 
            this.MtoS_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MtoS_Label.ForeColor = System.Drawing.Color.White;
            this.MtoS_Label.Location = new System.Drawing.Point(430, 510);
            this.MtoS_Label.Name = "MtoS_Label";
            this.MtoS_Label.Size = new System.Drawing.Size(245, 23);
            this.MtoS_Label.TabIndex = 354;
            this.MtoS_Label.Text = "Mono to Stereo";
            // 
            // LeftToRight
            // 
            this.LeftToRight.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftToRight.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftToRight.Location = new System.Drawing.Point(260, 510);
            this.LeftToRight.Name = "LeftToRight";
            this.LeftToRight.Size = new System.Drawing.Size(135, 23);
            this.LeftToRight.TabIndex = 355;
            this.LeftToRight.Text = "---";
            this.LeftToRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoToStereo
            // 
            this.MonoToStereo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoToStereo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoToStereo.Location = new System.Drawing.Point(690, 510);
            this.MonoToStereo.Name = "MonoToStereo";
            this.MonoToStereo.Size = new System.Drawing.Size(135, 23);
            this.MonoToStereo.TabIndex = 356;
            this.MonoToStereo.Text = "---";
            this.MonoToStereo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MPXDev_RMS_dBFS
            // 
            this.MPXDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXDev_RMS_dBFS.Location = new System.Drawing.Point(335, 130);
            this.MPXDev_RMS_dBFS.Name = "MPXDev_RMS_dBFS";
            this.MPXDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.MPXDev_RMS_dBFS.TabIndex = 359;
            this.MPXDev_RMS_dBFS.Text = "---";
            this.MPXDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MPXDev_Pk2Pk_dBFS
            // 
            this.MPXDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 130);
            this.MPXDev_Pk2Pk_dBFS.Name = "MPXDev_Pk2Pk_dBFS";
            this.MPXDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.MPXDev_Pk2Pk_dBFS.TabIndex = 358;
            this.MPXDev_Pk2Pk_dBFS.Text = "---";
            this.MPXDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MPXDev_PkPlus_dBFS
            // 
            this.MPXDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPXDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MPXDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 130);
            this.MPXDev_PkPlus_dBFS.Name = "MPXDev_PkPlus_dBFS";
            this.MPXDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.MPXDev_PkPlus_dBFS.TabIndex = 357;
            this.MPXDev_PkPlus_dBFS.Text = "---";
            this.MPXDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoDev_RMS_dBFS
            // 
            this.MonoDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoDev_RMS_dBFS.Location = new System.Drawing.Point(335, 185);
            this.MonoDev_RMS_dBFS.Name = "MonoDev_RMS_dBFS";
            this.MonoDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.MonoDev_RMS_dBFS.TabIndex = 362;
            this.MonoDev_RMS_dBFS.Text = "---";
            this.MonoDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoDev_Pk2Pk_dBFS
            // 
            this.MonoDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 185);
            this.MonoDev_Pk2Pk_dBFS.Name = "MonoDev_Pk2Pk_dBFS";
            this.MonoDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.MonoDev_Pk2Pk_dBFS.TabIndex = 361;
            this.MonoDev_Pk2Pk_dBFS.Text = "---";
            this.MonoDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonoDev_PkPlus_dBFS
            // 
            this.MonoDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonoDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MonoDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 185);
            this.MonoDev_PkPlus_dBFS.Name = "MonoDev_PkPlus_dBFS";
            this.MonoDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.MonoDev_PkPlus_dBFS.TabIndex = 360;
            this.MonoDev_PkPlus_dBFS.Text = "---";
            this.MonoDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoDev_RMS_dBFS
            // 
            this.StereoDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoDev_RMS_dBFS.Location = new System.Drawing.Point(335, 240);
            this.StereoDev_RMS_dBFS.Name = "StereoDev_RMS_dBFS";
            this.StereoDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.StereoDev_RMS_dBFS.TabIndex = 365;
            this.StereoDev_RMS_dBFS.Text = "---";
            this.StereoDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoDev_Pk2Pk_dBFS
            // 
            this.StereoDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 240);
            this.StereoDev_Pk2Pk_dBFS.Name = "StereoDev_Pk2Pk_dBFS";
            this.StereoDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.StereoDev_Pk2Pk_dBFS.TabIndex = 364;
            this.StereoDev_Pk2Pk_dBFS.Text = "---";
            this.StereoDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StereoDev_PkPlus_dBFS
            // 
            this.StereoDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StereoDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.StereoDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 240);
            this.StereoDev_PkPlus_dBFS.Name = "StereoDev_PkPlus_dBFS";
            this.StereoDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.StereoDev_PkPlus_dBFS.TabIndex = 363;
            this.StereoDev_PkPlus_dBFS.Text = "---";
            this.StereoDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftDev_RMS_dBFS
            // 
            this.LeftDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftDev_RMS_dBFS.Location = new System.Drawing.Point(335, 295);
            this.LeftDev_RMS_dBFS.Name = "LeftDev_RMS_dBFS";
            this.LeftDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.LeftDev_RMS_dBFS.TabIndex = 368;
            this.LeftDev_RMS_dBFS.Text = "---";
            this.LeftDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftDev_Pk2Pk_dBFS
            // 
            this.LeftDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 295);
            this.LeftDev_Pk2Pk_dBFS.Name = "LeftDev_Pk2Pk_dBFS";
            this.LeftDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.LeftDev_Pk2Pk_dBFS.TabIndex = 367;
            this.LeftDev_Pk2Pk_dBFS.Text = "---";
            this.LeftDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeftDev_PkPlus_dBFS
            // 
            this.LeftDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LeftDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 295);
            this.LeftDev_PkPlus_dBFS.Name = "LeftDev_PkPlus_dBFS";
            this.LeftDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.LeftDev_PkPlus_dBFS.TabIndex = 366;
            this.LeftDev_PkPlus_dBFS.Text = "---";
            this.LeftDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightDev_RMS_dBFS
            // 
            this.RightDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightDev_RMS_dBFS.Location = new System.Drawing.Point(335, 350);
            this.RightDev_RMS_dBFS.Name = "RightDev_RMS_dBFS";
            this.RightDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.RightDev_RMS_dBFS.TabIndex = 371;
            this.RightDev_RMS_dBFS.Text = "---";
            this.RightDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightDev_Pk2Pk_dBFS
            // 
            this.RightDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 350);
            this.RightDev_Pk2Pk_dBFS.Name = "RightDev_Pk2Pk_dBFS";
            this.RightDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.RightDev_Pk2Pk_dBFS.TabIndex = 370;
            this.RightDev_Pk2Pk_dBFS.Text = "---";
            this.RightDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RightDev_PkPlus_dBFS
            // 
            this.RightDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RightDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 350);
            this.RightDev_PkPlus_dBFS.Name = "RightDev_PkPlus_dBFS";
            this.RightDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.RightDev_PkPlus_dBFS.TabIndex = 369;
            this.RightDev_PkPlus_dBFS.Text = "---";
            this.RightDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotDev_RMS_dBFS
            // 
            this.PilotDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotDev_RMS_dBFS.Location = new System.Drawing.Point(335, 405);
            this.PilotDev_RMS_dBFS.Name = "PilotDev_RMS_dBFS";
            this.PilotDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.PilotDev_RMS_dBFS.TabIndex = 374;
            this.PilotDev_RMS_dBFS.Text = "---";
            this.PilotDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotDev_Pk2Pk_dBFS
            // 
            this.PilotDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 405);
            this.PilotDev_Pk2Pk_dBFS.Name = "PilotDev_Pk2Pk_dBFS";
            this.PilotDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.PilotDev_Pk2Pk_dBFS.TabIndex = 373;
            this.PilotDev_Pk2Pk_dBFS.Text = "---";
            this.PilotDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PilotDev_PkPlus_dBFS
            // 
            this.PilotDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PilotDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PilotDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 405);
            this.PilotDev_PkPlus_dBFS.Name = "PilotDev_PkPlus_dBFS";
            this.PilotDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.PilotDev_PkPlus_dBFS.TabIndex = 372;
            this.PilotDev_PkPlus_dBFS.Text = "---";
            this.PilotDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RDSDev_RMS_dBFS
            // 
            this.RDSDev_RMS_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDSDev_RMS_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RDSDev_RMS_dBFS.Location = new System.Drawing.Point(335, 460);
            this.RDSDev_RMS_dBFS.Name = "RDSDev_RMS_dBFS";
            this.RDSDev_RMS_dBFS.Size = new System.Drawing.Size(115, 23);
            this.RDSDev_RMS_dBFS.TabIndex = 377;
            this.RDSDev_RMS_dBFS.Text = "---";
            this.RDSDev_RMS_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RDSDev_Pk2Pk_dBFS
            // 
            this.RDSDev_Pk2Pk_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDSDev_Pk2Pk_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RDSDev_Pk2Pk_dBFS.Location = new System.Drawing.Point(210, 460);
            this.RDSDev_Pk2Pk_dBFS.Name = "RDSDev_Pk2Pk_dBFS";
            this.RDSDev_Pk2Pk_dBFS.Size = new System.Drawing.Size(115, 23);
            this.RDSDev_Pk2Pk_dBFS.TabIndex = 376;
            this.RDSDev_Pk2Pk_dBFS.Text = "---";
            this.RDSDev_Pk2Pk_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RDSDev_PkPlus_dBFS
            // 
            this.RDSDev_PkPlus_dBFS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RDSDev_PkPlus_dBFS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RDSDev_PkPlus_dBFS.Location = new System.Drawing.Point(85, 460);
            this.RDSDev_PkPlus_dBFS.Name = "RDSDev_PkPlus_dBFS";
            this.RDSDev_PkPlus_dBFS.Size = new System.Drawing.Size(115, 23);
            this.RDSDev_PkPlus_dBFS.TabIndex = 375;
            this.RDSDev_PkPlus_dBFS.Text = "---";
            this.RDSDev_PkPlus_dBFS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_Border1
            // 
            this.m_Border1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border1.Location = new System.Drawing.Point(3, 100);
            this.m_Border1.Name = "m_Border1";
            this.m_Border1.Size = new System.Drawing.Size(850, 2);
            this.m_Border1.TabIndex = 302;
            // 
            // FMStereoResultMetricsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.m_Border1);
            this.Controls.Add(this.RDSDev_RMS_dBFS);
            this.Controls.Add(this.RDSDev_Pk2Pk_dBFS);
            this.Controls.Add(this.RDSDev_PkPlus_dBFS);
            this.Controls.Add(this.PilotDev_RMS_dBFS);
            this.Controls.Add(this.PilotDev_Pk2Pk_dBFS);
            this.Controls.Add(this.PilotDev_PkPlus_dBFS);
            this.Controls.Add(this.RightDev_RMS_dBFS);
            this.Controls.Add(this.RightDev_Pk2Pk_dBFS);
            this.Controls.Add(this.RightDev_PkPlus_dBFS);
            this.Controls.Add(this.LeftDev_RMS_dBFS);
            this.Controls.Add(this.LeftDev_Pk2Pk_dBFS);
            this.Controls.Add(this.LeftDev_PkPlus_dBFS);
            this.Controls.Add(this.StereoDev_RMS_dBFS);
            this.Controls.Add(this.StereoDev_Pk2Pk_dBFS);
            this.Controls.Add(this.StereoDev_PkPlus_dBFS);
            this.Controls.Add(this.MonoDev_RMS_dBFS);
            this.Controls.Add(this.MonoDev_Pk2Pk_dBFS);
            this.Controls.Add(this.MonoDev_PkPlus_dBFS);
            this.Controls.Add(this.MPXDev_RMS_dBFS);
            this.Controls.Add(this.MPXDev_Pk2Pk_dBFS);
            this.Controls.Add(this.MPXDev_PkPlus_dBFS);
            this.Controls.Add(this.MonoToStereo);
            this.Controls.Add(this.LeftToRight);
            this.Controls.Add(this.MtoS_Label);
            this.Controls.Add(this.LtoR_Label);
            this.Controls.Add(this.RDS_Label);
            this.Controls.Add(this.Stereo_Label);
            this.Controls.Add(this.Dev_Label);
            this.Controls.Add(this.Carrier38kPE);
            this.Controls.Add(this.Carrier38kPE_Label);
            this.Controls.Add(this.Carrier38kFE);
            this.Controls.Add(this.Carrier38kFE_Label);
            this.Controls.Add(this.RFCarrierFE);
            this.Controls.Add(this.RFCarrierFE_Label);
            this.Controls.Add(this.CarrierPower);
            this.Controls.Add(this.CarrierPower_Label);
            this.Controls.Add(this.RSINAD);
            this.Controls.Add(this.RTHD);
            this.Controls.Add(this.LSINAD);
            this.Controls.Add(this.LTHD);
            this.Controls.Add(this.MonoSINAD);
            this.Controls.Add(this.LeftModFreq);
            this.Controls.Add(this.StereoModFreq);
            this.Controls.Add(this.RightDev_RMS);
            this.Controls.Add(this.RightDev_Pk2Pk);
            this.Controls.Add(this.MonoModFreq);
            this.Controls.Add(this.RightDev_PkPlus);
            this.Controls.Add(this.MPXSINAD);
            this.Controls.Add(this.PilotModFreq);
            this.Controls.Add(this.LeftDev_RMS);
            this.Controls.Add(this.LeftDev_Pk2Pk);
            this.Controls.Add(this.RightModFreq);
            this.Controls.Add(this.LeftDev_PkPlus);
            this.Controls.Add(this.Right_Label);
            this.Controls.Add(this.Left_Label);
            this.Controls.Add(this.m_Border);
            this.Controls.Add(this.RDSDev_RMS);
            this.Controls.Add(this.RDSDev_Pk2Pk);
            this.Controls.Add(this.RDSDev_PkPlus);
            this.Controls.Add(this.THD_Label);
            this.Controls.Add(this.PilotDev_RMS);
            this.Controls.Add(this.PilotDev_Pk2Pk);
            this.Controls.Add(this.StereoDev_RMS);
            this.Controls.Add(this.PilotDev_PkPlus);
            this.Controls.Add(this.SINAD_Label);
            this.Controls.Add(this.Pilot_Label);
            this.Controls.Add(this.StereoDev_Pk2Pk);
            this.Controls.Add(this.StereoDev_PkPlus);
            this.Controls.Add(this.MonoDev_RMS);
            this.Controls.Add(this.MonoDev_Pk2Pk);
            this.Controls.Add(this.Mono_Label);
            this.Controls.Add(this.MPXDev_RMS);
            this.Controls.Add(this.MPXDev_Pk2Pk);
            this.Controls.Add(this.MonoDev_PkPlus);
            this.Controls.Add(this.MPXDev_PkPlus);
            this.Controls.Add(this.RMS_Label);
            this.Controls.Add(this.Pk2Pk_Label);
            this.Controls.Add(this.ModFreq_Label);
            this.Controls.Add(this.PeakPlus_Label);
            this.Controls.Add(this.MPX_Label);
            this.Controls.Add(this.Title_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "FMStereoResultMetricsSummary";
            this.Size = new System.Drawing.Size(840, 640);
            this.ResumeLayout(false);
        }
	}
}
