/*
 * Shows an image stretched to fit a fixed-size box, above a bold headline and a description line.
 * The image path and both texts are properties that read and write the child controls directly.
 */
using System.ComponentModel;


namespace Agilent.SA.Application.Controls
{
	public class SaveImageGuideControl: System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label m_Headline_Lbl;
		private System.Windows.Forms.Label m_Description_Lbl;
		private System.Windows.Forms.PictureBox m_CapturedImage_Pb;

		public SaveImageGuideControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting a path makes the PictureBox load the image from it; StretchImage scales the
		/// image to the 748 by 561 box.
		/// </summary>
		public string ImageLocation
		{
			get
			{
				return m_CapturedImage_Pb.ImageLocation;
			}
			set
			{
				m_CapturedImage_Pb.ImageLocation = value;
			}
		}
		
		/// <summary>
		/// Headline for the instructions
		/// </summary>
		public string Headline
		{
			get
			{
				return m_Headline_Lbl.Text;
			}
			set
			{
				m_Headline_Lbl.Text = value;
			}
		}

		/// <summary>
		/// Describes the details of the instructions. Should be less than 2 lines else it is truncated.
		/// </summary>
		public string Description
		{
			get
			{
				return m_Description_Lbl.Text;
			}
			set
			{
				m_Description_Lbl.Text = value;
			}
		}

		#region IDisposable
		/// <summary>
		/// Disposes control
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.m_Headline_Lbl = new System.Windows.Forms.Label();
			this.m_Description_Lbl = new System.Windows.Forms.Label();
			this.m_CapturedImage_Pb = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.m_CapturedImage_Pb)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Headline_Lbl
			// 
			this.m_Headline_Lbl.AutoSize = true;
			this.m_Headline_Lbl.Font = new System.Drawing.Font("Arial", 12.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Headline_Lbl.Location = new System.Drawing.Point(22, 630);
			this.m_Headline_Lbl.Name = "m_Headline_Lbl";
			this.m_Headline_Lbl.Size = new System.Drawing.Size(76, 19);
			this.m_Headline_Lbl.TabIndex = 0;
			this.m_Headline_Lbl.Text = "Headline";
			// 
			// m_Description_Lbl
			// 
			this.m_Description_Lbl.AutoSize = true;
			this.m_Description_Lbl.Font = new System.Drawing.Font("Arial", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Description_Lbl.Location = new System.Drawing.Point(22, 651);
			this.m_Description_Lbl.Name = "m_Description_Lbl";
			this.m_Description_Lbl.Size = new System.Drawing.Size(88, 18);
			this.m_Description_Lbl.TabIndex = 1;
			this.m_Description_Lbl.Text = "Description";
			// 
			// m_CapturedImage_Pb
			// 
			this.m_CapturedImage_Pb.Location = new System.Drawing.Point(92, 31);
			this.m_CapturedImage_Pb.Name = "m_CapturedImage_Pb";
			this.m_CapturedImage_Pb.Size = new System.Drawing.Size(748, 561);
			this.m_CapturedImage_Pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.m_CapturedImage_Pb.TabIndex = 2;
			this.m_CapturedImage_Pb.TabStop = false;
			// 
			// SaveImageGuideControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_CapturedImage_Pb);
			this.Controls.Add(this.m_Description_Lbl);
			this.Controls.Add(this.m_Headline_Lbl);
			this.Name = "SaveImageGuideControl";
			this.Size = new System.Drawing.Size(855, 685);
			((System.ComponentModel.ISupportInitialize)(this.m_CapturedImage_Pb)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
