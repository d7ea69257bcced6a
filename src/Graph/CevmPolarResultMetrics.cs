/*
 * Lays out a black, fixed-size panel of labels for EVM, frequency error, I/Q offset, symbol clock
 * error, sync correlation and time offset results, with a caption above each value. The
 * constructor creates every label and adds it to the panel. Callers write results straight into
 * the public value labels, whose placeholder texts show the expected formats. The pilot indicator
 * is exposed only through a read-only property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for CevmPolarResultMetrics.
	/// </summary>
	public class CevmPolarResultMetrics : 
		MetricsDisplayBase
	{
		public Label NonAvgTitle_Label;
		public Label EVM_Label;
		public Label DataEVM_Label;
		public Label PkEVM_Position;
		public Label RmsEVM;
		public Label PkEVM;
		public Label DataEVM;
		public Label RSEVM;
		public Label FreqError;
		public Label IqOffset;
		public Label SymbClockErr;
		public Label SyncCorr;
		public Label TimeOffset;
		public Label RSEVM_Label;
		public Label FreqError_Label;
		public Label IqOffset_Label;
		public Label SymbClockErr_Label;
		public Label SyncCorr_Label;
		public Label TimeOffset_Label;
		private System.Windows.Forms.Label m_PilotIndicator;

		public System.Windows.Forms.Label PilotIndicator
		{
			get{return m_PilotIndicator;}			
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public CevmPolarResultMetrics()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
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
			this.NonAvgTitle_Label = new System.Windows.Forms.Label();
			this.EVM_Label = new System.Windows.Forms.Label();
			this.DataEVM_Label = new System.Windows.Forms.Label();
			this.RSEVM_Label = new System.Windows.Forms.Label();
			this.FreqError_Label = new System.Windows.Forms.Label();
			this.IqOffset_Label = new System.Windows.Forms.Label();
			this.SymbClockErr_Label = new System.Windows.Forms.Label();
			this.SyncCorr_Label = new System.Windows.Forms.Label();
			this.TimeOffset_Label = new System.Windows.Forms.Label();
			this.PkEVM_Position = new System.Windows.Forms.Label();
			this.RmsEVM = new System.Windows.Forms.Label();
			this.PkEVM = new System.Windows.Forms.Label();
			this.DataEVM = new System.Windows.Forms.Label();
			this.RSEVM = new System.Windows.Forms.Label();
			this.FreqError = new System.Windows.Forms.Label();
			this.IqOffset = new System.Windows.Forms.Label();
			this.SymbClockErr = new System.Windows.Forms.Label();
			this.SyncCorr = new System.Windows.Forms.Label();
			this.TimeOffset = new System.Windows.Forms.Label();
			this.m_PilotIndicator = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// NonAvgTitle_Label
			// 
			this.NonAvgTitle_Label.BackColor = System.Drawing.Color.Black;
			this.NonAvgTitle_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NonAvgTitle_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.NonAvgTitle_Label.Location = new System.Drawing.Point(8, 8);
			this.NonAvgTitle_Label.Name = "NonAvgTitle_Label";
			this.NonAvgTitle_Label.Size = new System.Drawing.Size(192, 23);
			this.NonAvgTitle_Label.TabIndex = 1;
			this.NonAvgTitle_Label.Text = "Non Avg/Pk Results:";
			// 
			// EVM_Label
			// 
			this.EVM_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EVM_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EVM_Label.Location = new System.Drawing.Point(8, 40);
			this.EVM_Label.Name = "EVM_Label";
			this.EVM_Label.Size = new System.Drawing.Size(128, 23);
			this.EVM_Label.TabIndex = 2;
			this.EVM_Label.Text = "EVM:";
			// 
			// DataEVM_Label
			// 
			this.DataEVM_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DataEVM_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.DataEVM_Label.Location = new System.Drawing.Point(8, 156);
			this.DataEVM_Label.Name = "DataEVM_Label";
			this.DataEVM_Label.Size = new System.Drawing.Size(124, 23);
			this.DataEVM_Label.TabIndex = 3;
			this.DataEVM_Label.Text = "Data EVM:";
			// 
			// RSEVM_Label
			// 
			this.RSEVM_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.RSEVM_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RSEVM_Label.Location = new System.Drawing.Point(8, 220);
			this.RSEVM_Label.Name = "RSEVM_Label";
			this.RSEVM_Label.Size = new System.Drawing.Size(124, 23);
			this.RSEVM_Label.TabIndex = 4;
			this.RSEVM_Label.Text = "RS EVM:";
			// 
			// FreqError_Label
			// 
			this.FreqError_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FreqError_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FreqError_Label.Location = new System.Drawing.Point(8, 284);
			this.FreqError_Label.Name = "FreqError_Label";
			this.FreqError_Label.Size = new System.Drawing.Size(172, 23);
			this.FreqError_Label.TabIndex = 5;
			this.FreqError_Label.Text = "Frequency Error:";
			// 
			// IqOffset_Label
			// 
			this.IqOffset_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.IqOffset_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.IqOffset_Label.Location = new System.Drawing.Point(8, 348);
			this.IqOffset_Label.Name = "IqOffset_Label";
			this.IqOffset_Label.Size = new System.Drawing.Size(100, 23);
			this.IqOffset_Label.TabIndex = 6;
			this.IqOffset_Label.Text = "I/Q Offset:";
			// 
			// SymbClockErr_Label
			// 
			this.SymbClockErr_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SymbClockErr_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SymbClockErr_Label.Location = new System.Drawing.Point(8, 412);
			this.SymbClockErr_Label.Name = "SymbClockErr_Label";
			this.SymbClockErr_Label.Size = new System.Drawing.Size(152, 23);
			this.SymbClockErr_Label.TabIndex = 7;
			this.SymbClockErr_Label.Text = "Symb Clock Err:";
			// 
			// SyncCorr_Label
			// 
			this.SyncCorr_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SyncCorr_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SyncCorr_Label.Location = new System.Drawing.Point(8, 476);
			this.SyncCorr_Label.Name = "SyncCorr_Label";
			this.SyncCorr_Label.Size = new System.Drawing.Size(152, 23);
			this.SyncCorr_Label.TabIndex = 8;
			this.SyncCorr_Label.Text = "Sync Correlation:";
			// 
			// TimeOffset_Label
			// 
			this.TimeOffset_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeOffset_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TimeOffset_Label.Location = new System.Drawing.Point(8, 540);
			this.TimeOffset_Label.Name = "TimeOffset_Label";
			this.TimeOffset_Label.Size = new System.Drawing.Size(152, 23);
			this.TimeOffset_Label.TabIndex = 9;
			this.TimeOffset_Label.Text = "Time Offset:";
			// 
			// PkEVM_Position
			// 
			this.PkEVM_Position.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PkEVM_Position.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PkEVM_Position.Location = new System.Drawing.Point(80, 132);
			this.PkEVM_Position.Name = "PkEVM_Position";
			this.PkEVM_Position.Size = new System.Drawing.Size(120, 23);
			this.PkEVM_Position.TabIndex = 12;
			this.PkEVM_Position.Text = "at (?, ?)";
			// 
			// RmsEVM
			// 
			this.RmsEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RmsEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RmsEVM.Location = new System.Drawing.Point(32, 85);
			this.RmsEVM.Name = "RmsEVM";
			this.RmsEVM.Size = new System.Drawing.Size(168, 23);
			this.RmsEVM.TabIndex = 13;
			this.RmsEVM.Text = "0.00 %rms";
			// 
			// PkEVM
			// 
			this.PkEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PkEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PkEVM.Location = new System.Drawing.Point(32, 108);
			this.PkEVM.Name = "PkEVM";
			this.PkEVM.Size = new System.Drawing.Size(168, 23);
			this.PkEVM.TabIndex = 14;
			this.PkEVM.Text = "0.00 %pk";
			// 
			// DataEVM
			// 
			this.DataEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DataEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.DataEVM.Location = new System.Drawing.Point(32, 188);
			this.DataEVM.Name = "DataEVM";
			this.DataEVM.Size = new System.Drawing.Size(168, 23);
			this.DataEVM.TabIndex = 16;
			this.DataEVM.Text = "0.00 %rms";
			// 
			// RSEVM
			// 
			this.RSEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RSEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RSEVM.Location = new System.Drawing.Point(32, 252);
			this.RSEVM.Name = "RSEVM";
			this.RSEVM.Size = new System.Drawing.Size(168, 23);
			this.RSEVM.TabIndex = 17;
			this.RSEVM.Text = "0.00 %rms";
			// 
			// FreqError
			// 
			this.FreqError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FreqError.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FreqError.Location = new System.Drawing.Point(32, 316);
			this.FreqError.Name = "FreqError";
			this.FreqError.Size = new System.Drawing.Size(168, 23);
			this.FreqError.TabIndex = 18;
			this.FreqError.Text = "0.00 Hz";
			// 
			// IqOffset
			// 
			this.IqOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.IqOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.IqOffset.Location = new System.Drawing.Point(32, 380);
			this.IqOffset.Name = "IqOffset";
			this.IqOffset.Size = new System.Drawing.Size(168, 23);
			this.IqOffset.TabIndex = 19;
			this.IqOffset.Text = "-999.99 dB";
			// 
			// SymbClockErr
			// 
			this.SymbClockErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SymbClockErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SymbClockErr.Location = new System.Drawing.Point(32, 444);
			this.SymbClockErr.Name = "SymbClockErr";
			this.SymbClockErr.Size = new System.Drawing.Size(168, 23);
			this.SymbClockErr.TabIndex = 20;
			this.SymbClockErr.Text = "0.000 us";
			// 
			// SyncCorr
			// 
			this.SyncCorr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SyncCorr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SyncCorr.Location = new System.Drawing.Point(32, 508);
			this.SyncCorr.Name = "SyncCorr";
			this.SyncCorr.Size = new System.Drawing.Size(168, 23);
			this.SyncCorr.TabIndex = 21;
			this.SyncCorr.Text = "1.0000";
			// 
			// TimeOffset
			// 
			this.TimeOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TimeOffset.Location = new System.Drawing.Point(32, 572);
			this.TimeOffset.Name = "TimeOffset";
			this.TimeOffset.Size = new System.Drawing.Size(168, 23);
			this.TimeOffset.TabIndex = 22;
			this.TimeOffset.Text = "0.000 us";
			// 
			// m_PilotIndicator
			// 
			this.m_PilotIndicator.BackColor = System.Drawing.Color.Transparent;
			this.m_PilotIndicator.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_PilotIndicator.Location = new System.Drawing.Point(9, 63);
			this.m_PilotIndicator.Name = "m_PilotIndicator";
			this.m_PilotIndicator.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.m_PilotIndicator.Size = new System.Drawing.Size(132, 16);
			this.m_PilotIndicator.TabIndex = 23;
			// 
			// CltePolarResultMetrics
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.CausesValidation = false;
			this.Controls.Add(this.m_PilotIndicator);
			this.Controls.Add(this.TimeOffset);
			this.Controls.Add(this.SyncCorr);
			this.Controls.Add(this.SymbClockErr);
			this.Controls.Add(this.IqOffset);
			this.Controls.Add(this.FreqError);
			this.Controls.Add(this.RSEVM);
			this.Controls.Add(this.DataEVM);
			this.Controls.Add(this.PkEVM);
			this.Controls.Add(this.RmsEVM);
			this.Controls.Add(this.PkEVM_Position);
			this.Controls.Add(this.TimeOffset_Label);
			this.Controls.Add(this.SyncCorr_Label);
			this.Controls.Add(this.SymbClockErr_Label);
			this.Controls.Add(this.IqOffset_Label);
			this.Controls.Add(this.FreqError_Label);
			this.Controls.Add(this.RSEVM_Label);
			this.Controls.Add(this.DataEVM_Label);
			this.Controls.Add(this.EVM_Label);
			this.Controls.Add(this.NonAvgTitle_Label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "CltePolarResultMetrics";
			this.Size = new System.Drawing.Size(840, 616);
			this.ResumeLayout(false);

		}
		#endregion
	}

}
