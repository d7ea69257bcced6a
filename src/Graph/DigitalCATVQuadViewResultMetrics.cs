/*
 * A WinForms panel on MetricsDisplayBase that lays out fixed labels for EVM, MER, magnitude error
 * and phase error. Each metric has a bold caption, an RMS value, a peak value, unit text and a
 * peak-position label, all starting as placeholders ("-------", "(????)"). The value labels are
 * public so other code can write results into them. Painting adds the base class's dirty marker on
 * top when it is visible.
 */
namespace Agilent.SA.Graph
{
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;

using System.Windows.Forms;
using System.Resources;

using Agilent.SA.Graph;

using Agilent.SA.Common;
using Common = Agilent.SA.Common;

	/// <summary>
	/// Summary description for DigitalCATVQuadViewResultMetrics.
	/// </summary>
	[DesignerCategory("")]
	public class DigitalCATVQuadViewResultMetrics : MetricsDisplayBase
	{

		/// <summary>
		/// Nothing here assigns it, so it stays null unless set elsewhere.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		/// <summary>
		/// DO NOT modify member names!!!!  
		/// For now.
		/// </summary>

		public Label _PeakPhaseErrPosition;
		public Label _PeakPhaseErr;
		public Label _RmsPhaseErr;
		private Label _PhaseErrLabel;
		public Label _PeakMagErrPosition;
		public Label _PeakMagErr;
		public Label _RmsMagErr;
		private Label _MagErrLabel;

		public Label _PeakMerPosition;
		public Label _PeakMer;
		public Label _RmsMer;
		private Label _MerLabel;

		public Label _PeakEvmPosition;
		public Label _PeakEvm;
		public Label _RmsEvm;
		private Label _EvmLabel;

		public Label _RmsEvmUnit;
		public Label _PeakEvmUnit;
		public Label _RmsMerUnit;
		public Label _PeakMerUnit;
		public Label _RmsMagErrUnit;
		public Label _PeakMagErrUnit;
		public Label _RmsPhaseErrUnit;
		public Label _PeakPhaseErrUnit;

		public Label SepEVMRef;


		public DigitalCATVQuadViewResultMetrics()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

		protected override void Dispose(bool disposing)
        {
			// The null check stops Dispose from failing when no container was created.
			if (disposing && (null != components))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	
			// Labels Added
			this._PeakPhaseErrPosition = new System.Windows.Forms.Label();
			this._PeakPhaseErr  = new System.Windows.Forms.Label();
			this._RmsPhaseErr = new System.Windows.Forms.Label();
			this._PhaseErrLabel = new System.Windows.Forms.Label();
			this._PeakMagErrPosition  = new System.Windows.Forms.Label();
			this._PeakMagErr = new System.Windows.Forms.Label();
			this._RmsMagErr = new System.Windows.Forms.Label();
			this._MagErrLabel  = new System.Windows.Forms.Label();

			this._PeakMerPosition = new System.Windows.Forms.Label();
			this._PeakMer = new System.Windows.Forms.Label();
			this._RmsMer = new System.Windows.Forms.Label();
			this._MerLabel = new System.Windows.Forms.Label();

			this._PeakEvmPosition = new System.Windows.Forms.Label();
			this._PeakEvm = new System.Windows.Forms.Label();
			this._RmsEvm = new System.Windows.Forms.Label();

			
			this._RmsEvmUnit = new System.Windows.Forms.Label();
			this._PeakEvmUnit = new System.Windows.Forms.Label();
			this._RmsMerUnit = new System.Windows.Forms.Label();
			this._PeakMerUnit = new System.Windows.Forms.Label();
			this._RmsMagErrUnit = new System.Windows.Forms.Label();
			this._PeakMagErrUnit = new System.Windows.Forms.Label();
			this._RmsPhaseErrUnit = new System.Windows.Forms.Label();
			this._PeakPhaseErrUnit = new System.Windows.Forms.Label();
			this._EvmLabel = new System.Windows.Forms.Label();
			this.SepEVMRef = new System.Windows.Forms.Label();
			
			this.SuspendLayout();

            //
            // _PeakPhaseErrPosition
            //
            this._PeakPhaseErrPosition.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakPhaseErrPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakPhaseErrPosition.Location = new System.Drawing.Point(221, 266);
            this._PeakPhaseErrPosition.Name = "_PeakPhaseErrPosition";
            this._PeakPhaseErrPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakPhaseErrPosition.TabIndex = 16;
            this._PeakPhaseErrPosition.Text = "(????)";
            this._PeakPhaseErrPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
            // _PeakPhaseErr
            //
            this._PeakPhaseErr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakPhaseErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakPhaseErr.Location = new System.Drawing.Point(17, 266);
            this._PeakPhaseErr.Name = "_PeakPhaseErr";
            this._PeakPhaseErr.Size = new System.Drawing.Size(75, 23);
            this._PeakPhaseErr.TabIndex = 15;
			this._PeakPhaseErr.Text = "-------";
            this._PeakPhaseErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _RmsPhaseErr
            //
            this._RmsPhaseErr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsPhaseErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsPhaseErr.Location = new System.Drawing.Point(125, 229);
            this._RmsPhaseErr.Name = "_RmsPhaseErr";
            this._RmsPhaseErr.Size = new System.Drawing.Size(60, 23);
            this._RmsPhaseErr.TabIndex = 14;
			this._RmsPhaseErr.Text = "-------";
            this._RmsPhaseErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _PhaseErrLabel
            //
            this._PhaseErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PhaseErrLabel.ForeColor = System.Drawing.Color.White;
            this._PhaseErrLabel.Location = new System.Drawing.Point(13, 229);
            this._PhaseErrLabel.Name = "_PhaseErrLabel";
            this._PhaseErrLabel.Size = new System.Drawing.Size(123, 23);
            this._PhaseErrLabel.TabIndex = 13;
            this._PhaseErrLabel.Text = "Phase Err:";
            
            //
            // _PeakMagErrPosition
            //
            this._PeakMagErrPosition.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMagErrPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMagErrPosition.Location = new System.Drawing.Point(221, 195);
            this._PeakMagErrPosition.Name = "_PeakMagErrPosition";
            this._PeakMagErrPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakMagErrPosition.TabIndex = 12;
            this._PeakMagErrPosition.Text = " (????)";
            this._PeakMagErrPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
            // _PeakMagErr
            //
            this._PeakMagErr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMagErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMagErr.Location = new System.Drawing.Point(17, 195);
            this._PeakMagErr.Name = "_PeakMagErr";
            this._PeakMagErr.Size = new System.Drawing.Size(75, 23);
            this._PeakMagErr.TabIndex = 11;
			this._PeakMagErr.Text = "-------";
            this._PeakMagErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _RmsMagErr
            //
            this._RmsMagErr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMagErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMagErr.Location = new System.Drawing.Point(125, 160);
            this._RmsMagErr.Name = "_RmsMagErr";
            this._RmsMagErr.Size = new System.Drawing.Size(60, 23);
            this._RmsMagErr.TabIndex = 10;
			this._RmsMagErr.Text = "-------";
            this._RmsMagErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _MagErrLabel
            //
            this._MagErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._MagErrLabel.ForeColor = System.Drawing.Color.White;
            this._MagErrLabel.Location = new System.Drawing.Point(13, 160);
            this._MagErrLabel.Name = "_MagErrLabel";
            this._MagErrLabel.Size = new System.Drawing.Size(123, 23);
            this._MagErrLabel.TabIndex = 9;
            this._MagErrLabel.Text = "Mag Err:";
            
            //
            // _PeakMerPosition
            //
            this._PeakMerPosition.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMerPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMerPosition.Location = new System.Drawing.Point(221, 122);
            this._PeakMerPosition.Name = "_PeakMerPosition";
            this._PeakMerPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakMerPosition.TabIndex = 8;
            this._PeakMerPosition.Text = "(????)";
            this._PeakMerPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
            // _PeakMer
            //
            this._PeakMer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMer.Location = new System.Drawing.Point(20, 122);
            this._PeakMer.Name = "_PeakMer";
            this._PeakMer.Size = new System.Drawing.Size(75, 23);
            this._PeakMer.TabIndex = 7;
            this._PeakMer.Text = "-------";
            this._PeakMer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _RmsMer
            //
            this._RmsMer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMer.Location = new System.Drawing.Point(125, 87);
            this._RmsMer.Name = "_RmsMer";
            this._RmsMer.Size = new System.Drawing.Size(60, 23);
            this._RmsMer.TabIndex = 6;
            this._RmsMer.Text = "-------";
            this._RmsMer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _MerLabel
            //
            this._MerLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._MerLabel.ForeColor = System.Drawing.Color.White;
            this._MerLabel.Location = new System.Drawing.Point(13, 87);
            this._MerLabel.Name = "_MerLabel";
            this._MerLabel.Size = new System.Drawing.Size(123, 23);
            this._MerLabel.TabIndex = 5;
            this._MerLabel.Text = "MER (SNR):";
            
            //
            // _PeakEvmPosition
            //
            this._PeakEvmPosition.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakEvmPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakEvmPosition.Location = new System.Drawing.Point(221, 48);
            this._PeakEvmPosition.Name = "_PeakEvmPosition";
            this._PeakEvmPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakEvmPosition.TabIndex = 4;
            this._PeakEvmPosition.Text = " (????)";
            this._PeakEvmPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
            // _PeakEvm
            //
            this._PeakEvm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakEvm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakEvm.Location = new System.Drawing.Point(20, 48);
            this._PeakEvm.Name = "_PeakEvm";
            this._PeakEvm.Size = new System.Drawing.Size(75, 23);
            this._PeakEvm.TabIndex = 3;
			this._PeakEvm.Text = "-------";
            this._PeakEvm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _RmsEvm
            //
            this._RmsEvm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsEvm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsEvm.Location = new System.Drawing.Point(125, 15);
            this._RmsEvm.Name = "_RmsEvm";
            this._RmsEvm.Size = new System.Drawing.Size(60, 23);
            this._RmsEvm.TabIndex = 2;
			this._RmsEvm.Text = "-------";
            this._RmsEvm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // _RmsEvmUnit
            //
            this._RmsEvmUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsEvmUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsEvmUnit.Location = new System.Drawing.Point(191, 15);
            this._RmsEvmUnit.Name = "_RmsEvmUnit";
            this._RmsEvmUnit.Size = new System.Drawing.Size(64, 23);
            this._RmsEvmUnit.TabIndex = 34;
            this._RmsEvmUnit.Text = "%";
			
            // _PeakEvmUnit
            //
            this._PeakEvmUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakEvmUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakEvmUnit.Location = new System.Drawing.Point(102, 48);
            this._PeakEvmUnit.Name = "_PeakEvmUnit";
            this._PeakEvmUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakEvmUnit.TabIndex = 35;
            this._PeakEvmUnit.Text = " % pk at sym";
			
            // _RmsMerUnit
            //
            this._RmsMerUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMerUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMerUnit.Location = new System.Drawing.Point(191, 87);
            this._RmsMerUnit.Name = "_RmsMerUnit";
            this._RmsMerUnit.Size = new System.Drawing.Size(38, 23);
            this._RmsMerUnit.TabIndex = 36;
            this._RmsMerUnit.Text = "dB";
			
            // _PeakMerUnit
            //
            this._PeakMerUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMerUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMerUnit.Location = new System.Drawing.Point(102, 122);
            this._PeakMerUnit.Name = "_PeakMerUnit";
            this._PeakMerUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakMerUnit.TabIndex = 37;
            this._PeakMerUnit.Text = "dB pk at sym";

			// RmsMagErrUnit
            this._RmsMagErrUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMagErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMagErrUnit.Location = new System.Drawing.Point(191, 160);
            this._RmsMagErrUnit.Name = "_RmsMagErrUnit";
            this._RmsMagErrUnit.Size = new System.Drawing.Size(64, 23);
            this._RmsMagErrUnit.TabIndex = 38;
            this._RmsMagErrUnit.Text = "%";

			// _PeakMagErrUnit
            //
            this._PeakMagErrUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMagErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMagErrUnit.Location = new System.Drawing.Point(102, 195);
            this._PeakMagErrUnit.Name = "_PeakMagErrUnit";
            this._PeakMagErrUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakMagErrUnit.TabIndex = 39;
            this._PeakMagErrUnit.Text = " % pk at sym";

			// _RmsPhaseErrUnit
            this._RmsPhaseErrUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsPhaseErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsPhaseErrUnit.Location = new System.Drawing.Point(191, 229);
            this._RmsPhaseErrUnit.Name = "_RmsPhaseErrUnit";
            this._RmsPhaseErrUnit.Size = new System.Drawing.Size(80, 23);
            this._RmsPhaseErrUnit.TabIndex = 40;
            this._RmsPhaseErrUnit.Text = "deg";

			// _PeakPhaseErrUnit
            //
            this._PeakPhaseErrUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakPhaseErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakPhaseErrUnit.Location = new System.Drawing.Point(102, 266);
            this._PeakPhaseErrUnit.Name = "_PeakPhaseErrUnit";
            this._PeakPhaseErrUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakPhaseErrUnit.TabIndex = 41;
            this._PeakPhaseErrUnit.Text = "deg pk at sym";

			//_EvmLabel
			// 
			this._EvmLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._EvmLabel.ForeColor = System.Drawing.Color.White;
			this._EvmLabel.Location = new System.Drawing.Point(13, 15);
			this._EvmLabel.Name = "_EvmLabel";
			this._EvmLabel.Size = new System.Drawing.Size(61, 23);
			this._EvmLabel.TabIndex = 117;
			this._EvmLabel.Text = "EVM:";

			// SepEVMRef
			//
			this.SepEVMRef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SepEVMRef.ForeColor = System.Drawing.Color.White;
			this.SepEVMRef.Location = new System.Drawing.Point(68, 16);
			this.SepEVMRef.Name = "SepEVMRef";
			this.SepEVMRef.Size = new System.Drawing.Size(54, 23);
			this.SepEVMRef.TabIndex = 222;
			this.SepEVMRef.Text = "(/Smax)";
			this.SepEVMRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			//
			// DigitalCATVQuadViewResultMetrics
			//
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.CausesValidation = false;
			this.Controls.Add(this.SepEVMRef);
			this.Controls.Add(this._EvmLabel);
			
			this.Controls.Add(this._PeakPhaseErrUnit);
			this.Controls.Add(this._RmsPhaseErrUnit);
			this.Controls.Add(this._PeakMagErrUnit);
            this.Controls.Add(this._RmsMagErrUnit);
            this.Controls.Add(this._PeakMerUnit);
            this.Controls.Add(this._RmsMerUnit);
            this.Controls.Add(this._PeakEvmUnit);
            this.Controls.Add(this._RmsEvmUnit);
			
			this.Controls.Add(this._PeakPhaseErrPosition);
            this.Controls.Add(this._PeakPhaseErr);
			this.Controls.Add(this._RmsPhaseErr);
			this.Controls.Add(this._PhaseErrLabel);
			this.Controls.Add(this._PeakMagErrPosition);
            this.Controls.Add(this._PeakMagErr);
			this.Controls.Add(this._RmsMagErr);
			this.Controls.Add(this._MagErrLabel);

			this.Controls.Add(this._PeakMerPosition);
            this.Controls.Add(this._PeakMer);
			this.Controls.Add(this._RmsMer);
			this.Controls.Add(this._MerLabel);

            this.Controls.Add(this._PeakEvmPosition);
            this.Controls.Add(this._PeakEvm);
			this.Controls.Add(this._RmsEvm);

			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "DigitalCATVQuadViewResultMetrics";
			this.Size = new System.Drawing.Size(840, 514);
			this.ResumeLayout(false);
			
			
		}				
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			// The marker is drawn only once the control's handle exists.
			if (this.Created && this.m_dirtyMarker.Visible)
			{
				// The font is created here if it was never set.
				if (this.m_dirtyMarkerFont == null)  this.m_dirtyMarkerFont = new System.Drawing.Font("Arial", 30);
				// The marker is placed at a fixed spot, near the top of the panel.
				this.m_dirtyMarker.X = 250;
				this.m_dirtyMarker.Y = 10;
				this.m_dirtyMarker.DrawString(e.Graphics,this.m_dirtyMarkerFont,true);	
			}
		}
	}
}
