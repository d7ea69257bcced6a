/*
 * Shows in-band spectrum ripple as a fixed panel of labels in two rows, Amax - Ac at y=70 and Amin
 * - Ac at y=115. Each row has a dB value starting as "---", a red "F" marker and a carrier
 * position text. The labels are public so other code can set their text.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace Agilent.SA.Graph
{
	public class DTMBSpectralFlatnessMetric : MetricsDisplayBase
	{
		#region Controls

		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.Windows.Forms.Label MinPiont_label;
		public System.Windows.Forms.Label Flatness_label;
		public System.Windows.Forms.Label Max_Position;
		public System.Windows.Forms.Label Min_Position;
		/// <summary>
		/// Right-aligned at x=145 with width 75, so the value ends at x=220, just left of the "dB"
		/// caption at x=226.
		/// </summary>
		public System.Windows.Forms.Label MaxVal;
		public System.Windows.Forms.Label MinVal;
		/// <summary>
		/// The "dB" unit captions for the max row and the min row.
		/// </summary>
		public System.Windows.Forms.Label label;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label MaxFlatnessTest;
		public System.Windows.Forms.Label MinFlatnessTest;
		public System.Windows.Forms.Label MaxPiont_label;

		#endregion //Controls

		#region Construction

		public DTMBSpectralFlatnessMetric()
		{
			// Required designer call
			InitializeComponent();
		}
		#endregion //Construction

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MaxPiont_label = new System.Windows.Forms.Label();
			this.MinPiont_label = new System.Windows.Forms.Label();
			this.Flatness_label = new System.Windows.Forms.Label();
			this.Max_Position = new System.Windows.Forms.Label();
			this.Min_Position = new System.Windows.Forms.Label();
			this.MaxVal = new System.Windows.Forms.Label();
			this.MinVal = new System.Windows.Forms.Label();
			this.label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.MaxFlatnessTest = new System.Windows.Forms.Label();
			this.MinFlatnessTest = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// MaxPiont_label
			// 
			this.MaxPiont_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaxPiont_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.MaxPiont_label.Location = new System.Drawing.Point(25, 70);
			this.MaxPiont_label.Name = "MaxPiont_label";
			this.MaxPiont_label.Size = new System.Drawing.Size(110, 25);
			this.MaxPiont_label.TabIndex = 50;
			this.MaxPiont_label.Text = "Amax - Ac:";
			// 
			// MinPiont_label
			// 
			this.MinPiont_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinPiont_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.MinPiont_label.Location = new System.Drawing.Point(25, 115);
			this.MinPiont_label.Name = "MinPiont_label";
			this.MinPiont_label.Size = new System.Drawing.Size(110, 25);
			this.MinPiont_label.TabIndex = 51;
			this.MinPiont_label.Text = "Amin - Ac:";
			// 
			// Flatness_label
			// 
			this.Flatness_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Flatness_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Flatness_label.Location = new System.Drawing.Point(25, 20);
			this.Flatness_label.Name = "Flatness_label";
			this.Flatness_label.Size = new System.Drawing.Size(245, 25);
			this.Flatness_label.TabIndex = 52;
			this.Flatness_label.Text = "Inband Spectrum Ripple:";
			// 
			// Max_Position
			// 
			this.Max_Position.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Max_Position.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Max_Position.Location = new System.Drawing.Point(370, 70);
			this.Max_Position.Name = "Max_Position";
			this.Max_Position.Size = new System.Drawing.Size(200, 25);
			this.Max_Position.TabIndex = 53;
			this.Max_Position.Text = "Max at carrier (?)";
			// 
			// Min_Position
			// 
			this.Min_Position.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Min_Position.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Min_Position.Location = new System.Drawing.Point(370, 115);
			this.Min_Position.Name = "Min_Position";
			this.Min_Position.Size = new System.Drawing.Size(200, 25);
			this.Min_Position.TabIndex = 54;
			this.Min_Position.Text = "Min at carrier (?)";
			// 
			// MaxVal
			// 
			this.MaxVal.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaxVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.MaxVal.Location = new System.Drawing.Point(145, 70);
			this.MaxVal.Name = "MaxVal";
			this.MaxVal.Size = new System.Drawing.Size(75, 25);
			this.MaxVal.TabIndex = 55;
			this.MaxVal.Text = "---";
			this.MaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MinVal
			// 
			this.MinVal.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.MinVal.Location = new System.Drawing.Point(145, 115);
			this.MinVal.Name = "MinVal";
			this.MinVal.Size = new System.Drawing.Size(75, 25);
			this.MinVal.TabIndex = 56;
			this.MinVal.Text = "---";
			this.MinVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label
			// 
			this.label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label.Location = new System.Drawing.Point(226, 70);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(40, 25);
			this.label.TabIndex = 88;
			this.label.Text = "dB";
			this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label1.Location = new System.Drawing.Point(226, 115);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 25);
			this.label1.TabIndex = 89;
			this.label1.Text = "dB";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MaxFlatnessTest
			// 
			this.MaxFlatnessTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaxFlatnessTest.ForeColor = System.Drawing.Color.Red;
			this.MaxFlatnessTest.Location = new System.Drawing.Point(272, 73);
			this.MaxFlatnessTest.Name = "MaxFlatnessTest";
			this.MaxFlatnessTest.Size = new System.Drawing.Size(25, 25);
			this.MaxFlatnessTest.TabIndex = 91;
			this.MaxFlatnessTest.Text = "F";
			// 
			// MinFlatnessTest
			// 
			this.MinFlatnessTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinFlatnessTest.ForeColor = System.Drawing.Color.Red;
			this.MinFlatnessTest.Location = new System.Drawing.Point(272, 118);
			this.MinFlatnessTest.Name = "MinFlatnessTest";
			this.MinFlatnessTest.Size = new System.Drawing.Size(25, 25);
			this.MinFlatnessTest.TabIndex = 92;
			this.MinFlatnessTest.Text = "F";
            
            // 
            // DTMBSpectralFlatnessMetric
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Controls.Add(this.MinFlatnessTest);
			this.Controls.Add(this.MaxFlatnessTest);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label);
			this.Controls.Add(this.MinVal);
			this.Controls.Add(this.MaxVal);
			this.Controls.Add(this.Min_Position);
			this.Controls.Add(this.Max_Position);
			this.Controls.Add(this.Flatness_label);
			this.Controls.Add(this.MinPiont_label);
			this.Controls.Add(this.MaxPiont_label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "DTMBSpectralFlatnessMetric";
			this.Size = new System.Drawing.Size(840, 416);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
