/*
 * Shows power calibration results in a details list view under a title label. The seven columns
 * hold sweep, step, frequency, and RMS, max, min and standard deviation in dB. Callers add rows
 * through PowerCalListView. The constructor hides the dirty marker after the designer setup has
 * run.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Controls;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for PowerCalListDisplay.
	/// </summary>
	public class PowerCalListDisplay : MetricsDisplayBase
	{
		private System.Windows.Forms.ColumnHeader colSweep;
		private System.Windows.Forms.ColumnHeader colStep;
		private System.Windows.Forms.ColumnHeader colFrequency;
		private System.Windows.Forms.ColumnHeader colRMS;
		private System.Windows.Forms.ColumnHeader colMax;
		private System.Windows.Forms.ColumnHeader colMin;
		private System.Windows.Forms.ColumnHeader colSdev;
		/// <summary>
		/// Docked to fill the main panel and exposed through PowerCalListView so callers can fill
		/// its rows.
		/// </summary>
		private FlickerFreeListView m_PowerCalListView;
		private System.Windows.Forms.Label m_PowerCalList_Label;
		private System.Windows.Forms.Splitter m_Splitter;
		private System.Windows.Forms.Panel m_MainPanel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public PowerCalListDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This must follow InitializeComponent so the designer code does not set the marker
			// again afterwards.
			this.DirtyMarker.Visible = false;
		}

		public FlickerFreeListView PowerCalListView
		{
			get
			{
				return m_PowerCalListView;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.m_PowerCalList_Label = new System.Windows.Forms.Label();
            this.m_PowerCalListView = new FlickerFreeListView();
            this.colSweep = new System.Windows.Forms.ColumnHeader();
            this.colStep = new System.Windows.Forms.ColumnHeader();
            this.colFrequency = new System.Windows.Forms.ColumnHeader();
            this.colRMS = new System.Windows.Forms.ColumnHeader();
            this.colMax = new System.Windows.Forms.ColumnHeader();
            this.colMin = new System.Windows.Forms.ColumnHeader();
            this.colSdev = new System.Windows.Forms.ColumnHeader();
            this.m_Splitter = new System.Windows.Forms.Splitter();
            this.m_MainPanel = new System.Windows.Forms.Panel();
            this.m_MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PowerCalList_Label
            // 
            this.m_PowerCalList_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerCalList_Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_PowerCalList_Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_PowerCalList_Label.ForeColor = System.Drawing.Color.White;
            this.m_PowerCalList_Label.Location = new System.Drawing.Point(0, 0);
            this.m_PowerCalList_Label.Name = "m_PowerCalList_Label";
            this.m_PowerCalList_Label.Size = new System.Drawing.Size(856, 32);
            this.m_PowerCalList_Label.TabIndex = 0;
            this.m_PowerCalList_Label.Text = "Power Cal Result:";
            this.m_PowerCalList_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PowerCalListView
            // 
            this.m_PowerCalListView.BackColor = System.Drawing.Color.Black;
            this.m_PowerCalListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSweep,
            this.colStep,
            this.colFrequency,
            this.colRMS,
            this.colMax,
            this.colMin,
            this.colSdev});
            this.m_PowerCalListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PowerCalListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.m_PowerCalListView.ForeColor = System.Drawing.Color.White;
            this.m_PowerCalListView.Location = new System.Drawing.Point(0, 0);
            this.m_PowerCalListView.Name = "m_PowerCalListView";
            this.m_PowerCalListView.Size = new System.Drawing.Size(856, 607);
            this.m_PowerCalListView.TabIndex = 1;
            this.m_PowerCalListView.View = System.Windows.Forms.View.Details;
            // 
            // colSweep
            // 
            this.colSweep.Text = "Sweep#";
            this.colSweep.Width = 80;
            // 
            // colStep
            // 
            this.colStep.Text = "Step#";
            this.colStep.Width = 80;
            // 
            // colFrequency
            // 
            this.colFrequency.Text = "Frequency";
            this.colFrequency.Width = 200;
            // 
            // colRMS
            // 
            this.colRMS.Text = "RMS(dB)";
            this.colRMS.Width = 100;
            // 
            // colMax
            // 
            this.colMax.Text = "Max(dB)";
            this.colMax.Width = 100;
            // 
            // colMin
            // 
            this.colMin.Text = "Min(dB)";
            this.colMin.Width = 100;
            // 
            // colSdev
            // 
            this.colSdev.Text = "SDev(dB)";
            this.colSdev.Width = 100;
            // 
            // m_Splitter
            // 
            this.m_Splitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_Splitter.Enabled = false;
            this.m_Splitter.Location = new System.Drawing.Point(0, 32);
            this.m_Splitter.Name = "m_Splitter";
            this.m_Splitter.Size = new System.Drawing.Size(856, 1);
            this.m_Splitter.TabIndex = 2;
            this.m_Splitter.TabStop = false;
            this.m_Splitter.Visible = false;
            // 
            // m_MainPanel
            // 
            this.m_MainPanel.Controls.Add(this.m_PowerCalListView);
            this.m_MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_MainPanel.Location = new System.Drawing.Point(0, 33);
            this.m_MainPanel.Name = "m_MainPanel";
            this.m_MainPanel.Size = new System.Drawing.Size(856, 607);
            this.m_MainPanel.TabIndex = 3;
            // 
            // PowerCalListDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_MainPanel);
            this.Controls.Add(this.m_Splitter);
            this.Controls.Add(this.m_PowerCalList_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PowerCalListDisplay";
            this.Size = new System.Drawing.Size(856, 640);
            this.m_MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
