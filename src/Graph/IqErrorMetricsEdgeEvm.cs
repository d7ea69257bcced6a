/*
 * Shows EVM and related I/Q error readings on a black 400×320 panel, with the values painted as
 * text rather than placed as child controls. Designer-built Labels supply the captions and fixed
 * coordinates. The constructor reads those label positions to place the TextDisplay value objects
 * and creates red "F" fail markers. OnPaint draws every value, then draws each visible marker.
 * Callers fill the values and toggle the markers through read-only properties, so
 * InitializeComponent must run before any position is read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Graph;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// WhiteBrush, RedBrush, AnnotationOn and DirtyMarkerFont are used below but not declared in
	/// this class, so they come from MetricsDisplayBase or its ancestors.
	/// </summary>
	public class IqErrorMetricsEdgeEvm: MetricsDisplayBase
	{
		private Label m_labelPhaseError;
		private Label m_labelMagError;
		private Label m_labelAmplitudeDroop;
		private Label m_labelT0Offset;
		private Label m_labelIqOriginOffset;
		private Label m_labelFreqError;
		private Label m_labelEvm;
		private Label m_label95PercentTitleEvm;
		private Label m_labelAmPmOffset;
		/// <summary>
		/// Only the X positions of the Max and Avg header labels are used, as the column x for the
		/// EVM rms and peak rows.
		/// </summary>
		private Label m_labelMax;
		private Label m_labelAvg;
		// Required designer variable.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These value objects are built in the constructor, not by the designer, and are drawn by
		/// OnPaint rather than added to Controls.
		/// </summary>
		private TextDisplay m_valueEvmRmsMax;
		private TextDisplay m_valueEvmRmsAvg;
		private TextDisplay m_valueEvmPeakMax;
		private TextDisplay m_valueEvmPeakAvg;
		private TextDisplay m_valuePeakEvmSymbolLocation;
		private TextDisplay m_value95PercentEvm;
		private TextDisplay m_valueMagError;
		private TextDisplay m_valuePhaseError;
		private TextDisplay m_valueFreqError;
		private TextDisplay m_valueIqOriginOffset;
		private TextDisplay m_valueAmplitudeDroop;
		private TextDisplay m_valueT0Offset;
		private TextDisplay m_valueAmPmOffset;

		/// <summary>
		/// Each marker is created at (0,0), and OnPaint overwrites its X and Y on every paint
		/// before drawing it.
		/// </summary>
		private SimpleTextDisplay m_failIndEvmRms;
		private SimpleTextDisplay m_failIndEvmPeak;
		private SimpleTextDisplay m_failIndEvm95Tile;
		private SimpleTextDisplay m_failIndIqOffset;
		private SimpleTextDisplay m_failIndFreqErr;
		
		public IqErrorMetricsEdgeEvm()
		{
			// This must come first, because the layout code below reads the Location and Width of
			// labels that only exist afterwards.
			InitializeComponent();

			// This turn of double buffering.
			// This will cause the control to paint its own background by handling the OnPaint method
			this.SetStyle(ControlStyles.UserPaint |ControlStyles.AllPaintingInWmPaint |ControlStyles.DoubleBuffer, true);

#region calculate label positions
			const int kDistanceFromLabel = 10;
			const int kDistanceBetweenLines = 25;
			int labelMaxX = this.m_labelMax.Location.X;
			int labelAvgX = this.m_labelAvg.Location.X;
			// With the designer values, labelEvmY is 32, so the peak row is at 57 and the
			// symbol-location row is at 82; the Max column is at x 104 and the Avg column at x
			// 248.
			int labelEvmY = this.m_labelEvm.Location.Y;
			int valueEvmPeakY = labelEvmY + kDistanceBetweenLines;
			int symbolLocationY = valueEvmPeakY + kDistanceBetweenLines;

			this.m_valueEvmRmsMax = new TextDisplay(string.Empty, "% rms", labelMaxX, labelEvmY, 0, 0);
			this.m_valueEvmRmsAvg = new TextDisplay(string.Empty, "% rms", labelAvgX, labelEvmY, 0, 0);
			this.m_valueEvmPeakMax = new TextDisplay(string.Empty, "% pk", labelMaxX, valueEvmPeakY, 0, 0);
			this.m_valueEvmPeakAvg = new TextDisplay(string.Empty, "% pk", labelAvgX, valueEvmPeakY, 0, 0);
			// The symbol location appears only in the Max column and has no unit text.
			this.m_valuePeakEvmSymbolLocation = new TextDisplay(string.Empty, "", labelMaxX, symbolLocationY, 0, 0);

			// The amplitude droop label serves as the width reference for every single-value row:
			// 16 + 152 + 10 gives x 178, so all those values line up in one column.
			int xValueX = this.m_labelAmplitudeDroop.Location.X + m_labelAmplitudeDroop.Width + kDistanceFromLabel;
			this.m_value95PercentEvm = new TextDisplay(string.Empty, "%", xValueX, this.m_label95PercentTitleEvm.Location.Y, 0, 0);
			this.m_valueMagError = new TextDisplay(string.Empty, "%", xValueX, this.m_labelMagError.Location.Y, 0, 0);
			this.m_valuePhaseError = new TextDisplay(string.Empty, "°", xValueX, this.m_labelPhaseError.Location.Y, 0, 0);
			this.m_valueFreqError = new TextDisplay(string.Empty, "Hz", xValueX, this.m_labelFreqError.Location.Y, 0, 0);
			this.m_valueIqOriginOffset = new TextDisplay(string.Empty, "dB", xValueX, this.m_labelIqOriginOffset.Location.Y, 0, 0);
			this.m_valueAmplitudeDroop = new TextDisplay(string.Empty, "dB", xValueX, this.m_labelAmplitudeDroop.Location.Y, 0, 0);
			this.m_valueT0Offset = new TextDisplay(string.Empty, "µs", xValueX, this.m_labelT0Offset.Location.Y, 0, 0);
			this.m_valueAmPmOffset = new TextDisplay(string.Empty, "µs", xValueX, this.m_labelAmPmOffset.Location.Y, 0, 0);
#endregion
			this.m_failIndEvmRms	= new SimpleTextDisplay("F", 0, 0, 0, 0);
			this.m_failIndEvmPeak	= new SimpleTextDisplay("F", 0, 0, 0, 0);
			this.m_failIndEvm95Tile = new SimpleTextDisplay("F", 0, 0, 0, 0);
			this.m_failIndIqOffset	= new SimpleTextDisplay("F", 0, 0, 0, 0);
			this.m_failIndFreqErr   = new SimpleTextDisplay("F", 0, 0, 0, 0);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.m_labelAmplitudeDroop = new System.Windows.Forms.Label();
			this.m_labelT0Offset = new System.Windows.Forms.Label();
			this.m_labelIqOriginOffset = new System.Windows.Forms.Label();
			this.m_labelFreqError = new System.Windows.Forms.Label();
			this.m_labelPhaseError = new System.Windows.Forms.Label();
			this.m_labelMagError = new System.Windows.Forms.Label();
			this.m_labelEvm = new System.Windows.Forms.Label();
			this.m_label95PercentTitleEvm = new System.Windows.Forms.Label();
			this.m_labelAmPmOffset = new System.Windows.Forms.Label();
			this.m_labelMax = new System.Windows.Forms.Label();
			this.m_labelAvg = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_labelAmplitudeDroop
			// 
			this.m_labelAmplitudeDroop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelAmplitudeDroop.ForeColor = System.Drawing.Color.White;
			this.m_labelAmplitudeDroop.Location = new System.Drawing.Point(16, 232);
			this.m_labelAmplitudeDroop.Name = "m_labelAmplitudeDroop";
			this.m_labelAmplitudeDroop.Size = new System.Drawing.Size(152, 24);
			this.m_labelAmplitudeDroop.TabIndex = 18;
			this.m_labelAmplitudeDroop.Text = "Amplitude Droop:";
			// 
			// m_labelT0Offset
			// 
			this.m_labelT0Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelT0Offset.ForeColor = System.Drawing.Color.White;
			this.m_labelT0Offset.Location = new System.Drawing.Point(16, 256);
			this.m_labelT0Offset.Name = "m_labelT0Offset";
			this.m_labelT0Offset.Size = new System.Drawing.Size(104, 23);
			this.m_labelT0Offset.TabIndex = 17;
			this.m_labelT0Offset.Text = "T0 Offset:";
			// 
			// m_labelIqOriginOffset
			// 
			this.m_labelIqOriginOffset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelIqOriginOffset.ForeColor = System.Drawing.Color.White;
			this.m_labelIqOriginOffset.Location = new System.Drawing.Point(16, 208);
			this.m_labelIqOriginOffset.Name = "m_labelIqOriginOffset";
			this.m_labelIqOriginOffset.Size = new System.Drawing.Size(152, 24);
			this.m_labelIqOriginOffset.TabIndex = 16;
			this.m_labelIqOriginOffset.Text = "I/Q Origin Offset:";
			// 
			// m_labelFreqError
			// 
			this.m_labelFreqError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelFreqError.ForeColor = System.Drawing.Color.White;
			this.m_labelFreqError.Location = new System.Drawing.Point(16, 184);
			this.m_labelFreqError.Name = "m_labelFreqError";
			this.m_labelFreqError.Size = new System.Drawing.Size(144, 24);
			this.m_labelFreqError.TabIndex = 15;
			this.m_labelFreqError.Text = "Frequency Error:";
			// 
			// m_labelPhaseError
			// 
			this.m_labelPhaseError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelPhaseError.ForeColor = System.Drawing.Color.White;
			this.m_labelPhaseError.Location = new System.Drawing.Point(16, 160);
			this.m_labelPhaseError.Name = "m_labelPhaseError";
			this.m_labelPhaseError.Size = new System.Drawing.Size(144, 24);
			this.m_labelPhaseError.TabIndex = 14;
			this.m_labelPhaseError.Text = "Phase Error:";
			// 
			// m_labelMagError
			// 
			this.m_labelMagError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelMagError.ForeColor = System.Drawing.Color.White;
			this.m_labelMagError.Location = new System.Drawing.Point(16, 136);
			this.m_labelMagError.Name = "m_labelMagError";
			this.m_labelMagError.Size = new System.Drawing.Size(144, 24);
			this.m_labelMagError.TabIndex = 13;
			this.m_labelMagError.Text = "Magnitude Error:";
			// 
			// m_labelEvm
			// 
			this.m_labelEvm.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelEvm.ForeColor = System.Drawing.Color.White;
			this.m_labelEvm.Location = new System.Drawing.Point(16, 32);
			this.m_labelEvm.Name = "m_labelEvm";
			this.m_labelEvm.Size = new System.Drawing.Size(64, 23);
			this.m_labelEvm.TabIndex = 11;
			this.m_labelEvm.Text = "EVM:";
			// 
			// m_label95PercentTitleEvm
			// 
			this.m_label95PercentTitleEvm.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_label95PercentTitleEvm.ForeColor = System.Drawing.Color.White;
			this.m_label95PercentTitleEvm.Location = new System.Drawing.Point(16, 112);
			this.m_label95PercentTitleEvm.Name = "m_label95PercentTitleEvm";
			this.m_label95PercentTitleEvm.Size = new System.Drawing.Size(136, 24);
			this.m_label95PercentTitleEvm.TabIndex = 10;
			this.m_label95PercentTitleEvm.Text = "95%ile EVM:";
			// 
			// m_labelAmPmOffset
			// 
			this.m_labelAmPmOffset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelAmPmOffset.ForeColor = System.Drawing.Color.White;
			this.m_labelAmPmOffset.Location = new System.Drawing.Point(16, 280);
			this.m_labelAmPmOffset.Name = "m_labelAmPmOffset";
			this.m_labelAmPmOffset.Size = new System.Drawing.Size(128, 23);
			this.m_labelAmPmOffset.TabIndex = 19;
			this.m_labelAmPmOffset.Text = "AM PM Offset:";
			// 
			// m_labelMax
			// 
			this.m_labelMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelMax.ForeColor = System.Drawing.Color.White;
			this.m_labelMax.Location = new System.Drawing.Point(104, 0);
			this.m_labelMax.Name = "m_labelMax";
			this.m_labelMax.Size = new System.Drawing.Size(44, 23);
			this.m_labelMax.TabIndex = 20;
			this.m_labelMax.Text = "Max";
			// 
			// m_labelAvg
			// 
			this.m_labelAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_labelAvg.ForeColor = System.Drawing.Color.White;
			this.m_labelAvg.Location = new System.Drawing.Point(248, 0);
			this.m_labelAvg.Name = "m_labelAvg";
			this.m_labelAvg.Size = new System.Drawing.Size(44, 23);
			this.m_labelAvg.TabIndex = 21;
			this.m_labelAvg.Text = "Avg";
			// 
			// IqErrorMetricsEdgeEvm
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.m_labelAvg);
			this.Controls.Add(this.m_labelMax);
			this.Controls.Add(this.m_labelAmPmOffset);
			this.Controls.Add(this.m_labelAmplitudeDroop);
			this.Controls.Add(this.m_labelT0Offset);
			this.Controls.Add(this.m_labelIqOriginOffset);
			this.Controls.Add(this.m_labelFreqError);
			this.Controls.Add(this.m_labelPhaseError);
			this.Controls.Add(this.m_labelMagError);
			this.Controls.Add(this.m_labelEvm);
			this.Controls.Add(this.m_label95PercentTitleEvm);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "IqErrorMetricsEdgeEvm";
			this.Size = new System.Drawing.Size(400, 320);
			this.ResumeLayout(false);

		}
		#endregion


		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint (e);
			// Drawing is skipped until the control has been created.
			if (this.Created)
			{
				// The font is requested from the factory on each paint, not stored in a field.
				Font font = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
				// Values pass the inherited AnnotationOn flag, while the fail markers below always
				// pass true.
				this.m_valueEvmRmsMax.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueEvmRmsAvg.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueEvmPeakMax.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueEvmPeakAvg.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valuePeakEvmSymbolLocation.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_value95PercentEvm.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueMagError.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valuePhaseError.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueFreqError.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueIqOriginOffset.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueAmplitudeDroop.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueT0Offset.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				this.m_valueAmPmOffset.DrawString(e.Graphics, font, this.WhiteBrush, AnnotationOn);
				
				// We will calculate x location based on the width of the control, and align it with the average value.
				// Line up the y-axis with the avg value colum
				int failX = (int)(Width * 0.9);
				// A marker is drawn only while its Visible flag is set. Its Y is taken from the
				// value it flags, so moving that value also moves the marker.
				if (this.m_failIndEvmRms.Visible)
				{
					this.m_failIndEvmRms.X = failX;
					this.m_failIndEvmRms.Y = m_valueEvmRmsAvg.Y;
					this.m_failIndEvmRms.DrawString(e.Graphics, font, this.RedBrush, true);
				}
				if (this.m_failIndEvmPeak.Visible)
				{
					this.m_failIndEvmPeak.X = failX;
					this.m_failIndEvmPeak.Y = m_valueEvmPeakAvg.Y;
					this.m_failIndEvmPeak.DrawString(e.Graphics, font, this.RedBrush, true);
				}
				if (this.m_failIndEvm95Tile.Visible)
				{
					this.m_failIndEvm95Tile.X = failX;
					this.m_failIndEvm95Tile.Y = m_value95PercentEvm.Y;
					this.m_failIndEvm95Tile.DrawString(e.Graphics, font, this.RedBrush, true);
				}
				if (this.m_failIndIqOffset.Visible)
				{
					this.m_failIndIqOffset.X = failX;
					this.m_failIndIqOffset.Y = m_valueIqOriginOffset.Y;
					this.m_failIndIqOffset.DrawString(e.Graphics, font, this.RedBrush, true);
				}
				if (this.m_failIndFreqErr.Visible)
				{
					this.m_failIndFreqErr.X = failX;
					this.m_failIndFreqErr.Y = m_valueFreqError.Y;
					this.m_failIndFreqErr.DrawString(e.Graphics, font, this.RedBrush, true);
				}

			}

		}

		/// <summary>
		/// Each property returns the same instance that OnPaint draws. Changes made through it show
		/// on the next paint, and nothing in this class requests that repaint.
		/// </summary>
		public TextDisplay ValueEvmRmsMax
		{
			get { return m_valueEvmRmsMax; }
		}
		public TextDisplay ValueEvmRmsAvg
		{
			get { return m_valueEvmRmsAvg; }
		}
		public TextDisplay ValueEvmPeakMax
		{
			get { return m_valueEvmPeakMax; }
		}		
		public TextDisplay ValueEvmPeakAvg
		{
			get { return m_valueEvmPeakAvg; }
		}
		public TextDisplay ValuePeakEvmSymbolLocation
		{
			get { return m_valuePeakEvmSymbolLocation; }
		}
		public TextDisplay Value95PercentEvm
		{
			get { return m_value95PercentEvm; }
		}
		public TextDisplay ValueMagError
		{
			get { return m_valueMagError; }
		}
		public TextDisplay ValuePhaseError
		{
			get { return m_valuePhaseError; }
		}
		public TextDisplay ValueFreqError
		{
			get { return m_valueFreqError; }
		}
		public TextDisplay ValueIqOriginOffset
		{
			get { return m_valueIqOriginOffset; }
		}
		public TextDisplay ValueAmplitudeDroop
		{
			get { return m_valueAmplitudeDroop; }
		}
		public TextDisplay ValueT0Offset
		{
			get { return m_valueT0Offset; }
		}
		public TextDisplay ValueAmPmOffset
		{
			get { return m_valueAmPmOffset; }
		}

		/// <summary>
		/// Any X or Y a caller sets on a marker is replaced in OnPaint. Only its Visible flag and
		/// content stay under the caller's control.
		/// </summary>
		public SimpleTextDisplay FailIndEvmRms
		{
			get { return m_failIndEvmRms; }
		}
		public SimpleTextDisplay FailIndEvmPeak
		{
			get { return m_failIndEvmPeak; }
		}
		public SimpleTextDisplay FailIndEvm95Tile
		{
			get { return m_failIndEvm95Tile; }
		}
		public SimpleTextDisplay FailIndIqOffset
		{
			get { return m_failIndIqOffset; }
		}
		public SimpleTextDisplay FailIndFreqErr
		{
			get { return m_failIndFreqErr; }
		}
	}
}
