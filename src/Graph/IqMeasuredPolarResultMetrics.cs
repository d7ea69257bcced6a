/*
 * A black metrics panel that shows measured results as pairs of caption and value labels, mostly
 * stacked down the left side at fixed pixel positions. The constructor runs InitializeComponent,
 * which creates every label, sets its font, position and placeholder text (for example "-999.99
 * dB" or "0.00 %rms"), and adds it to Controls between SuspendLayout and ResumeLayout. Callers
 * show new results by writing Text on the public label fields. The pilot indicator label is
 * reachable only through a read-only property.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
    public class IqMeasuredPolarResultMetrics : MetricsDisplayBase
    {
        /// <summary>
        /// Public so the owning display can set each label's Text directly; the panel has no update
        /// method of its own.
        /// </summary>
        public System.Windows.Forms.Label NonAvgTitle_Label;
        public System.Windows.Forms.Label RCE_Label;
        public System.Windows.Forms.Label PilotRCE_Label;
        public System.Windows.Forms.Label RmsRCE;
        public System.Windows.Forms.Label PkRCE;
        public System.Windows.Forms.Label PkRCE_Position;
        public System.Windows.Forms.Label RmsEVM;
        public System.Windows.Forms.Label PkEVM;
        public System.Windows.Forms.Label PilotRCE;
        public System.Windows.Forms.Label PilotEVM;
        public System.Windows.Forms.Label RSSI;
        public System.Windows.Forms.Label FreqError;
        public System.Windows.Forms.Label IqOffset;
        public System.Windows.Forms.Label SymbClockErr;
        public System.Windows.Forms.Label SyncCorr;
        public System.Windows.Forms.Label TimeOffset;
        public System.Windows.Forms.Label RSSI_Label;
        public System.Windows.Forms.Label FreqError_Label;
        public System.Windows.Forms.Label IqOffset_Label;
        public System.Windows.Forms.Label SymbClockErr_Label;
        public System.Windows.Forms.Label SyncCorr_Label;
        public System.Windows.Forms.Label TimeOffset_Label;
        /// <summary>
        /// Has no text and a transparent background, and sits at (9, 63) between the "RCE (EVM):"
        /// caption and the value rows, so it shows only what a caller puts in it.
        /// </summary>
        private System.Windows.Forms.Label m_PilotIndicator;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public IqMeasuredPolarResultMetrics()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Callers can change the indicator's properties through this getter but cannot replace the
        /// label.
        /// </summary>
        public Label PilotIndicator
        {
            get { return m_PilotIndicator; }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is released only on an explicit Dispose call, not from a finalizer;
            // base.Dispose still runs in both cases.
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
			this.RCE_Label = new System.Windows.Forms.Label();
			this.PilotRCE_Label = new System.Windows.Forms.Label();
			this.RSSI_Label = new System.Windows.Forms.Label();
			this.FreqError_Label = new System.Windows.Forms.Label();
			this.IqOffset_Label = new System.Windows.Forms.Label();
			this.SymbClockErr_Label = new System.Windows.Forms.Label();
			this.SyncCorr_Label = new System.Windows.Forms.Label();
			this.TimeOffset_Label = new System.Windows.Forms.Label();
			this.RmsRCE = new System.Windows.Forms.Label();
			this.PkRCE = new System.Windows.Forms.Label();
			this.PkRCE_Position = new System.Windows.Forms.Label();
			this.RmsEVM = new System.Windows.Forms.Label();
			this.PkEVM = new System.Windows.Forms.Label();
			this.PilotRCE = new System.Windows.Forms.Label();
			this.PilotEVM = new System.Windows.Forms.Label();
			this.RSSI = new System.Windows.Forms.Label();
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
			// RCE_Label
			// 
			this.RCE_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RCE_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RCE_Label.Location = new System.Drawing.Point(8, 40);
			this.RCE_Label.Name = "RCE_Label";
			this.RCE_Label.Size = new System.Drawing.Size(128, 23);
			this.RCE_Label.TabIndex = 2;
			this.RCE_Label.Text = "RCE (EVM):";
			// 
			// PilotRCE_Label
			// 
			this.PilotRCE_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PilotRCE_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PilotRCE_Label.Location = new System.Drawing.Point(8, 156);
			this.PilotRCE_Label.Name = "PilotRCE_Label";
			this.PilotRCE_Label.Size = new System.Drawing.Size(104, 23);
			this.PilotRCE_Label.TabIndex = 3;
			this.PilotRCE_Label.Text = "Pilot RCE:";
			// 
			// RSSI_Label
			// 
			this.RSSI_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RSSI_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RSSI_Label.Location = new System.Drawing.Point(8, 220);
			this.RSSI_Label.Name = "RSSI_Label";
			this.RSSI_Label.Size = new System.Drawing.Size(100, 23);
			this.RSSI_Label.TabIndex = 4;
			this.RSSI_Label.Text = "RSSI:";
			// 
			// FreqError_Label
			// 
			this.FreqError_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FreqError_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FreqError_Label.Location = new System.Drawing.Point(8, 284);
			this.FreqError_Label.Name = "FreqError_Label";
			this.FreqError_Label.Size = new System.Drawing.Size(136, 23);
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
			this.SymbClockErr_Label.Size = new System.Drawing.Size(128, 23);
			this.SymbClockErr_Label.TabIndex = 7;
			this.SymbClockErr_Label.Text = "Symb Clock Err:";
			// 
			// SyncCorr_Label
			// 
			this.SyncCorr_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SyncCorr_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SyncCorr_Label.Location = new System.Drawing.Point(8, 476);
			this.SyncCorr_Label.Name = "SyncCorr_Label";
			this.SyncCorr_Label.Size = new System.Drawing.Size(136, 23);
			this.SyncCorr_Label.TabIndex = 8;
			this.SyncCorr_Label.Text = "Sync Correlation:";
			// 
			// TimeOffset_Label
			// 
			this.TimeOffset_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeOffset_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TimeOffset_Label.Location = new System.Drawing.Point(8, 540);
			this.TimeOffset_Label.Name = "TimeOffset_Label";
			this.TimeOffset_Label.Size = new System.Drawing.Size(100, 23);
			this.TimeOffset_Label.TabIndex = 9;
			this.TimeOffset_Label.Text = "Time Offset:";
			// 
			// RmsRCE
			// 
			this.RmsRCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RmsRCE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RmsRCE.Location = new System.Drawing.Point(32, 84);
			this.RmsRCE.Name = "RmsRCE";
			this.RmsRCE.Size = new System.Drawing.Size(104, 23);
			this.RmsRCE.TabIndex = 10;
			this.RmsRCE.Text = "-999.99 dB";
			// 
			// PkRCE
			// 
			this.PkRCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PkRCE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PkRCE.Location = new System.Drawing.Point(32, 108);
			this.PkRCE.Name = "PkRCE";
			this.PkRCE.Size = new System.Drawing.Size(104, 23);
			this.PkRCE.TabIndex = 11;
			this.PkRCE.Text = "-999.99 dB";
			// 
			// PkRCE_Position
			// 
			this.PkRCE_Position.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PkRCE_Position.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PkRCE_Position.Location = new System.Drawing.Point(80, 132);
			this.PkRCE_Position.Name = "PkRCE_Position";
			this.PkRCE_Position.Size = new System.Drawing.Size(100, 23);
			this.PkRCE_Position.TabIndex = 12;
			this.PkRCE_Position.Text = "at (?, ?)";
			// 
			// RmsEVM
			// 
			this.RmsEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RmsEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RmsEVM.Location = new System.Drawing.Point(144, 84);
			this.RmsEVM.Name = "RmsEVM";
			this.RmsEVM.Size = new System.Drawing.Size(128, 23);
			this.RmsEVM.TabIndex = 13;
			this.RmsEVM.Text = "0.00 %rms";
			// 
			// PkEVM
			// 
			this.PkEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PkEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PkEVM.Location = new System.Drawing.Point(144, 108);
			this.PkEVM.Name = "PkEVM";
			this.PkEVM.Size = new System.Drawing.Size(128, 23);
			this.PkEVM.TabIndex = 14;
			this.PkEVM.Text = "0.00 %pk";
			// 
			// PilotRCE
			// 
			this.PilotRCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PilotRCE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PilotRCE.Location = new System.Drawing.Point(32, 188);
			this.PilotRCE.Name = "PilotRCE";
			this.PilotRCE.Size = new System.Drawing.Size(104, 23);
			this.PilotRCE.TabIndex = 15;
			this.PilotRCE.Text = "-999.99 dB";
			// 
			// PilotEVM
			// 
			this.PilotEVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PilotEVM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PilotEVM.Location = new System.Drawing.Point(144, 188);
			this.PilotEVM.Name = "PilotEVM";
			this.PilotEVM.Size = new System.Drawing.Size(128, 23);
			this.PilotEVM.TabIndex = 16;
			this.PilotEVM.Text = "0.00 %rms";
			// 
			// RSSI
			// 
			this.RSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RSSI.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.RSSI.Location = new System.Drawing.Point(32, 252);
			this.RSSI.Name = "RSSI";
			this.RSSI.Size = new System.Drawing.Size(100, 23);
			this.RSSI.TabIndex = 17;
			this.RSSI.Text = "-999.99 dBm";
			// 
			// FreqError
			// 
			this.FreqError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FreqError.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FreqError.Location = new System.Drawing.Point(32, 316);
			this.FreqError.Name = "FreqError";
			this.FreqError.Size = new System.Drawing.Size(120, 23);
			this.FreqError.TabIndex = 18;
			this.FreqError.Text = "0.00 Hz";
			// 
			// IqOffset
			// 
			this.IqOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.IqOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.IqOffset.Location = new System.Drawing.Point(32, 380);
			this.IqOffset.Name = "IqOffset";
			this.IqOffset.Size = new System.Drawing.Size(100, 23);
			this.IqOffset.TabIndex = 19;
			this.IqOffset.Text = "-999.99 dB";
			// 
			// SymbClockErr
			// 
			this.SymbClockErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SymbClockErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SymbClockErr.Location = new System.Drawing.Point(32, 444);
			this.SymbClockErr.Name = "SymbClockErr";
			this.SymbClockErr.Size = new System.Drawing.Size(120, 23);
			this.SymbClockErr.TabIndex = 20;
			this.SymbClockErr.Text = "0.000 us";
			// 
			// SyncCorr
			// 
			this.SyncCorr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SyncCorr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SyncCorr.Location = new System.Drawing.Point(32, 508);
			this.SyncCorr.Name = "SyncCorr";
			this.SyncCorr.Size = new System.Drawing.Size(100, 23);
			this.SyncCorr.TabIndex = 21;
			this.SyncCorr.Text = "1.0000";
			// 
			// TimeOffset
			// 
			this.TimeOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TimeOffset.Location = new System.Drawing.Point(32, 572);
			this.TimeOffset.Name = "TimeOffset";
			this.TimeOffset.Size = new System.Drawing.Size(120, 23);
			this.TimeOffset.TabIndex = 22;
			this.TimeOffset.Text = "0.000 us";
			// 
			// m_PilotIndicator
			// 
			this.m_PilotIndicator.BackColor = System.Drawing.Color.Transparent;
			this.m_PilotIndicator.Font = new System.Drawing.Font("Arial", 9F);
			this.m_PilotIndicator.Location = new System.Drawing.Point(9, 63);
			this.m_PilotIndicator.Name = "m_PilotIndicator";
			this.m_PilotIndicator.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.m_PilotIndicator.Size = new System.Drawing.Size(132, 16);
			this.m_PilotIndicator.TabIndex = 23;
			// 
			// IqMeasuredPolarResultMetrics
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.CausesValidation = false;
			this.Controls.Add(this.m_PilotIndicator);
			this.Controls.Add(this.TimeOffset);
			this.Controls.Add(this.SyncCorr);
			this.Controls.Add(this.SymbClockErr);
			this.Controls.Add(this.IqOffset);
			this.Controls.Add(this.FreqError);
			this.Controls.Add(this.RSSI);
			this.Controls.Add(this.PilotEVM);
			this.Controls.Add(this.PilotRCE);
			this.Controls.Add(this.PkEVM);
			this.Controls.Add(this.RmsEVM);
			this.Controls.Add(this.PkRCE_Position);
			this.Controls.Add(this.PkRCE);
			this.Controls.Add(this.RmsRCE);
			this.Controls.Add(this.TimeOffset_Label);
			this.Controls.Add(this.SyncCorr_Label);
			this.Controls.Add(this.SymbClockErr_Label);
			this.Controls.Add(this.IqOffset_Label);
			this.Controls.Add(this.FreqError_Label);
			this.Controls.Add(this.RSSI_Label);
			this.Controls.Add(this.PilotRCE_Label);
			this.Controls.Add(this.RCE_Label);
			this.Controls.Add(this.NonAvgTitle_Label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "IqMeasuredPolarResultMetrics";
			this.Size = new System.Drawing.Size(840, 616);
			this.ResumeLayout(false);

        }
        #endregion
    }
}
