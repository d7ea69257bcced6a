/*
 * Builds a fixed, black-backed results panel of labels for mean transmit power, I/Q DC offset, and
 * absolute and differential flatness. Each value has a limit delta, a subcarrier position and a
 * red test marker. The constructor creates and places every label, and nothing here changes them
 * afterward. The label fields are public, so code holding the control can rewrite their text or
 * color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Agilent.SA.Dsp.UcdogramCalcData;
using Agilent.SA.FPGpsa;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Graph.Dsp;
using Agilent.SA.Hardware;
using Agilent.SA.Resources;
using Agilent.SA.UIData;
using Agilent.SA.UISharedData;
using Agilent.SA.Uir;
using Keysight.SA.Data.Internal.MetricArrays;
using Agilent.SA.Graph;
using System.Drawing.Text;

namespace Agilent.SA.Graph
{
	public class SpectralFlatnessResultMetrics : MetricsDisplayBase
	{
        public System.Windows.Forms.Label MeanTransmitPower_Label;
        public System.Windows.Forms.Label AbsFlatness_Label;
        public System.Windows.Forms.Label AbsMaxPoint_Label;
        public System.Windows.Forms.Label AbsMinPoint_Label;
        public System.Windows.Forms.Label DiffMinPoint_Label;
        public System.Windows.Forms.Label DiffMaxPoint_Label;
        public System.Windows.Forms.Label DiffFlatness_Label;
        public System.Windows.Forms.Label dBm_Label;
        public System.Windows.Forms.Label dBc_Label;
        public System.Windows.Forms.Label dB_Label;
        /// <summary>
        /// Value labels line up under their headers by column: dBm at x 504, dBc at 576, dLim at
        /// 648, subcarrier at 744 and test marker at 800. Rows: absolute max at y 48, absolute min
        /// at 72, differential max at 128 and differential min at 152.
        /// </summary>
        public System.Windows.Forms.Label AbsMax_dBm;
        public System.Windows.Forms.Label AbsMax_dBc;
        public System.Windows.Forms.Label AbsMin_dBm;
        public System.Windows.Forms.Label AbsMin_dBc;
        public System.Windows.Forms.Label DiffMax_dB;
        public System.Windows.Forms.Label DiffMin_dB;
        public System.Windows.Forms.Label AbsDeltaLim_Label;
        public System.Windows.Forms.Label DiffDeltaLim_Label;
        public System.Windows.Forms.Label AbsAtSubcarrier_Label;
        public System.Windows.Forms.Label DiffAtSubcarrier_Label;
		public System.Windows.Forms.Label AbsMinDeltaLim;
        public System.Windows.Forms.Label AbsMaxDeltaLim;
        public System.Windows.Forms.Label DiffMinDeltaLim;
        public System.Windows.Forms.Label DiffMaxDeltaLim;
		public System.Windows.Forms.Label AbsMaxPos;
        public System.Windows.Forms.Label AbsMinPos;
        public System.Windows.Forms.Label DiffMinPos;
        public System.Windows.Forms.Label DiffMaxPos;
        public System.Windows.Forms.Label MeanPowerBand;
        public System.Windows.Forms.Label IqOffset_Label;
		public System.Windows.Forms.Label IqOffset;
        /// <summary>
        /// Each Test label is a narrow (24 px) red field that starts with the text "F".
        /// </summary>
        public System.Windows.Forms.Label IqOffsetTest;
        public System.Windows.Forms.Label DiffMinTest;
        public System.Windows.Forms.Label DiffMaxTest;
        public System.Windows.Forms.Label AbsMaxTest;
        public System.Windows.Forms.Label AbsMinTest;



		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every label field stays null until InitializeComponent runs here, so nothing may read
		/// them before the constructor finishes.
		/// </summary>
		public SpectralFlatnessResultMetrics() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Control disposal also disposes the child controls in Controls, which
			// includes every label added during initialization.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            MeanTransmitPower_Label = new System.Windows.Forms.Label();
            MeanPowerBand = new System.Windows.Forms.Label();
            AbsFlatness_Label = new System.Windows.Forms.Label();
            AbsMaxPoint_Label = new System.Windows.Forms.Label();
            AbsMinPoint_Label = new System.Windows.Forms.Label();
            DiffMinPoint_Label = new System.Windows.Forms.Label();
            DiffMaxPoint_Label = new System.Windows.Forms.Label();
            DiffFlatness_Label = new System.Windows.Forms.Label();
            dBm_Label = new System.Windows.Forms.Label();
            dBc_Label = new System.Windows.Forms.Label();
            dB_Label = new System.Windows.Forms.Label();
            AbsMax_dBm = new System.Windows.Forms.Label();
            AbsMax_dBc = new System.Windows.Forms.Label();
            AbsMin_dBm = new System.Windows.Forms.Label();
            AbsMin_dBc = new System.Windows.Forms.Label();
            DiffMax_dB = new System.Windows.Forms.Label();
            DiffMin_dB = new System.Windows.Forms.Label();
            AbsDeltaLim_Label = new System.Windows.Forms.Label();
            DiffDeltaLim_Label = new System.Windows.Forms.Label();
            AbsAtSubcarrier_Label = new System.Windows.Forms.Label();
            DiffAtSubcarrier_Label = new System.Windows.Forms.Label();
            AbsMinDeltaLim = new System.Windows.Forms.Label();
            AbsMaxDeltaLim = new System.Windows.Forms.Label();
            DiffMinDeltaLim = new System.Windows.Forms.Label();
            DiffMaxDeltaLim = new System.Windows.Forms.Label();
            AbsMaxPos = new System.Windows.Forms.Label();
            AbsMinPos = new System.Windows.Forms.Label();
            DiffMinPos = new System.Windows.Forms.Label();
            DiffMaxPos = new System.Windows.Forms.Label();
            IqOffset_Label = new System.Windows.Forms.Label();
            IqOffset = new System.Windows.Forms.Label();
            IqOffsetTest = new System.Windows.Forms.Label();
            DiffMinTest = new System.Windows.Forms.Label();
            DiffMaxTest = new System.Windows.Forms.Label();
            AbsMaxTest = new System.Windows.Forms.Label();
            AbsMinTest = new System.Windows.Forms.Label();
            SuspendLayout();
            //
            // MeanTransmitPower_Label
            //
            MeanTransmitPower_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            MeanTransmitPower_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            MeanTransmitPower_Label.Location = new System.Drawing.Point(8, 104);
            MeanTransmitPower_Label.Name = "MeanTransmitPower_Label";
            MeanTransmitPower_Label.Size = new System.Drawing.Size(224, 23);
            MeanTransmitPower_Label.TabIndex = 0;
            MeanTransmitPower_Label.Text = "Mean Transmit Power";
            //
            // MeanPowerBand
            //
            MeanPowerBand.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            MeanPowerBand.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            MeanPowerBand.Location = new System.Drawing.Point(16, 136);
            MeanPowerBand.Name = "MeanPowerBand";
            MeanPowerBand.Size = new System.Drawing.Size(272, 23);
            MeanPowerBand.TabIndex = 2;
            MeanPowerBand.Text = "-10.00 dBm / 4.375 MHz";
            //
            // AbsFlatness_Label
            //
            AbsFlatness_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsFlatness_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsFlatness_Label.Location = new System.Drawing.Point(304, 24);
            AbsFlatness_Label.Name = "AbsFlatness_Label";
            AbsFlatness_Label.Size = new System.Drawing.Size(120, 23);
            AbsFlatness_Label.TabIndex = 4;
            AbsFlatness_Label.Text = "Abs Flatness";
            //
            // AbsMaxPoint_Label
            //
            AbsMaxPoint_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMaxPoint_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMaxPoint_Label.Location = new System.Drawing.Point(304, 48);
            AbsMaxPoint_Label.Name = "AbsMaxPoint_Label";
            AbsMaxPoint_Label.Size = new System.Drawing.Size(192, 23);
            AbsMaxPoint_Label.TabIndex = 5;
            AbsMaxPoint_Label.Text = "Max Point to Upper Limit";
            //
            // AbsMinPoint_Label
            //
            AbsMinPoint_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMinPoint_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMinPoint_Label.Location = new System.Drawing.Point(304, 72);
            AbsMinPoint_Label.Name = "AbsMinPoint_Label";
            AbsMinPoint_Label.Size = new System.Drawing.Size(184, 23);
            AbsMinPoint_Label.TabIndex = 6;
            AbsMinPoint_Label.Text = "Min Point to Lower Limit";
            //
            // DiffMinPoint_Label
            //
            DiffMinPoint_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMinPoint_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMinPoint_Label.Location = new System.Drawing.Point(304, 152);
            DiffMinPoint_Label.Name = "DiffMinPoint_Label";
            DiffMinPoint_Label.Size = new System.Drawing.Size(192, 23);
            DiffMinPoint_Label.TabIndex = 9;
            DiffMinPoint_Label.Text = "Min Point to Lower Limit";
            //
            // DiffMaxPoint_Label
            //
            DiffMaxPoint_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMaxPoint_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMaxPoint_Label.Location = new System.Drawing.Point(304, 128);
            DiffMaxPoint_Label.Name = "DiffMaxPoint_Label";
            DiffMaxPoint_Label.Size = new System.Drawing.Size(192, 23);
            DiffMaxPoint_Label.TabIndex = 8;
            DiffMaxPoint_Label.Text = "Max Point to Upper Limit";
            //
            // DiffFlatness_Label
            //
            DiffFlatness_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffFlatness_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffFlatness_Label.Location = new System.Drawing.Point(304, 104);
            DiffFlatness_Label.Name = "DiffFlatness_Label";
            DiffFlatness_Label.Size = new System.Drawing.Size(176, 23);
            DiffFlatness_Label.TabIndex = 7;
            DiffFlatness_Label.Text = "Differential Flatness";
            //
            // dBm_Label
            //
            dBm_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dBm_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dBm_Label.Location = new System.Drawing.Point(528, 24);
            dBm_Label.Name = "dBm_Label";
            dBm_Label.Size = new System.Drawing.Size(40, 23);
            dBm_Label.TabIndex = 10;
            dBm_Label.Text = "dBm";
            //
            // dBc_Label
            //
            dBc_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dBc_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dBc_Label.Location = new System.Drawing.Point(608, 24);
            dBc_Label.Name = "dBc_Label";
            dBc_Label.Size = new System.Drawing.Size(40, 23);
            dBc_Label.TabIndex = 11;
            dBc_Label.Text = "dBc";
            //
            // dB_Label
            //
            dB_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dB_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dB_Label.Location = new System.Drawing.Point(608, 104);
            dB_Label.Name = "dB_Label";
            dB_Label.Size = new System.Drawing.Size(32, 23);
            dB_Label.TabIndex = 12;
            dB_Label.Text = "dB";
            //
            // AbsMax_dBm
            //
            AbsMax_dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMax_dBm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMax_dBm.Location = new System.Drawing.Point(504, 48);
            AbsMax_dBm.Name = "AbsMax_dBm";
            AbsMax_dBm.Size = new System.Drawing.Size(64, 23);
            AbsMax_dBm.TabIndex = 13;
            AbsMax_dBm.Text = "-99.99";
            AbsMax_dBm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsMax_dBc
            //
            AbsMax_dBc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMax_dBc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMax_dBc.Location = new System.Drawing.Point(576, 48);
            AbsMax_dBc.Name = "AbsMax_dBc";
            AbsMax_dBc.Size = new System.Drawing.Size(64, 23);
            AbsMax_dBc.TabIndex = 14;
            AbsMax_dBc.Text = "-99.99";
            AbsMax_dBc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsMin_dBm
            //
            AbsMin_dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMin_dBm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMin_dBm.Location = new System.Drawing.Point(504, 72);
            AbsMin_dBm.Name = "AbsMin_dBm";
            AbsMin_dBm.Size = new System.Drawing.Size(64, 23);
            AbsMin_dBm.TabIndex = 15;
            AbsMin_dBm.Text = "-99.99";
            AbsMin_dBm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsMin_dBc
            //
            AbsMin_dBc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMin_dBc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMin_dBc.Location = new System.Drawing.Point(576, 72);
            AbsMin_dBc.Name = "AbsMin_dBc";
            AbsMin_dBc.Size = new System.Drawing.Size(64, 23);
            AbsMin_dBc.TabIndex = 16;
            AbsMin_dBc.Text = "-99.99";
            AbsMin_dBc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DiffMax_dB
            //
            DiffMax_dB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMax_dB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMax_dB.Location = new System.Drawing.Point(576, 128);
            DiffMax_dB.Name = "DiffMax_dB";
            DiffMax_dB.Size = new System.Drawing.Size(64, 23);
            DiffMax_dB.TabIndex = 17;
            DiffMax_dB.Text = "-99.99";
            DiffMax_dB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DiffMin_dB
            //
            DiffMin_dB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMin_dB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMin_dB.Location = new System.Drawing.Point(576, 152);
            DiffMin_dB.Name = "DiffMin_dB";
            DiffMin_dB.Size = new System.Drawing.Size(64, 23);
            DiffMin_dB.TabIndex = 18;
            DiffMin_dB.Text = "-99.99";
            DiffMin_dB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsDeltaLim_Label
            //
            AbsDeltaLim_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsDeltaLim_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsDeltaLim_Label.Location = new System.Drawing.Point(648, 24);
            AbsDeltaLim_Label.Name = "AbsDeltaLim_Label";
            AbsDeltaLim_Label.Size = new System.Drawing.Size(80, 23);
            AbsDeltaLim_Label.TabIndex = 19;
            AbsDeltaLim_Label.Text = "dLim(dB)";
            //
            // DiffDeltaLim_Label
            //
            DiffDeltaLim_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffDeltaLim_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffDeltaLim_Label.Location = new System.Drawing.Point(648, 104);
            DiffDeltaLim_Label.Name = "DiffDeltaLim_Label";
            DiffDeltaLim_Label.Size = new System.Drawing.Size(80, 23);
            DiffDeltaLim_Label.TabIndex = 20;
            DiffDeltaLim_Label.Text = "dLim(dB)";
            //
            // AbsAtSubcarrier_Label
            //
            AbsAtSubcarrier_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsAtSubcarrier_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsAtSubcarrier_Label.Location = new System.Drawing.Point(728, 24);
            AbsAtSubcarrier_Label.Name = "AbsAtSubcarrier_Label";
            AbsAtSubcarrier_Label.Size = new System.Drawing.Size(112, 23);
            AbsAtSubcarrier_Label.TabIndex = 21;
            AbsAtSubcarrier_Label.Text = "at Subcarrier";
            //
            // DiffAtSubcarrier_Label
            //
            DiffAtSubcarrier_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffAtSubcarrier_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffAtSubcarrier_Label.Location = new System.Drawing.Point(728, 104);
            DiffAtSubcarrier_Label.Name = "DiffAtSubcarrier_Label";
            DiffAtSubcarrier_Label.Size = new System.Drawing.Size(104, 23);
            DiffAtSubcarrier_Label.TabIndex = 22;
            DiffAtSubcarrier_Label.Text = "at Subcarrier";
            //
            // AbsMinDeltaLim
            //
            AbsMinDeltaLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMinDeltaLim.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMinDeltaLim.Location = new System.Drawing.Point(648, 72);
            AbsMinDeltaLim.Name = "AbsMinDeltaLim";
            AbsMinDeltaLim.Size = new System.Drawing.Size(64, 23);
            AbsMinDeltaLim.TabIndex = 24;
            AbsMinDeltaLim.Text = "-99.99";
            AbsMinDeltaLim.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsMaxDeltaLim
            //
            AbsMaxDeltaLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMaxDeltaLim.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMaxDeltaLim.Location = new System.Drawing.Point(648, 48);
            AbsMaxDeltaLim.Name = "AbsMaxDeltaLim";
            AbsMaxDeltaLim.Size = new System.Drawing.Size(64, 23);
            AbsMaxDeltaLim.TabIndex = 23;
            AbsMaxDeltaLim.Text = "-99.99";
            AbsMaxDeltaLim.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DiffMinDeltaLim
            //
            DiffMinDeltaLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMinDeltaLim.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMinDeltaLim.Location = new System.Drawing.Point(648, 152);
            DiffMinDeltaLim.Name = "DiffMinDeltaLim";
            DiffMinDeltaLim.Size = new System.Drawing.Size(64, 23);
            DiffMinDeltaLim.TabIndex = 26;
            DiffMinDeltaLim.Text = "-99.99";
            DiffMinDeltaLim.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DiffMaxDeltaLim
            //
            DiffMaxDeltaLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMaxDeltaLim.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMaxDeltaLim.Location = new System.Drawing.Point(648, 128);
            DiffMaxDeltaLim.Name = "DiffMaxDeltaLim";
            DiffMaxDeltaLim.Size = new System.Drawing.Size(64, 23);
            DiffMaxDeltaLim.TabIndex = 25;
            DiffMaxDeltaLim.Text = "-99.99";
            DiffMaxDeltaLim.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsMaxPos
            //
            AbsMaxPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMaxPos.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMaxPos.Location = new System.Drawing.Point(744, 48);
            AbsMaxPos.Name = "AbsMaxPos";
            AbsMaxPos.Size = new System.Drawing.Size(40, 23);
            AbsMaxPos.TabIndex = 27;
            AbsMaxPos.Text = "999";
            AbsMaxPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AbsMinPos
            //
            AbsMinPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMinPos.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            AbsMinPos.Location = new System.Drawing.Point(744, 72);
            AbsMinPos.Name = "AbsMinPos";
            AbsMinPos.Size = new System.Drawing.Size(40, 23);
            AbsMinPos.TabIndex = 28;
            AbsMinPos.Text = "999";
            AbsMinPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DiffMinPos
            //
            DiffMinPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMinPos.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMinPos.Location = new System.Drawing.Point(744, 152);
            DiffMinPos.Name = "DiffMinPos";
            DiffMinPos.Size = new System.Drawing.Size(40, 23);
            DiffMinPos.TabIndex = 30;
            DiffMinPos.Text = "0";
            DiffMinPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DiffMaxPos
            //
            DiffMaxPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMaxPos.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DiffMaxPos.Location = new System.Drawing.Point(744, 128);
            DiffMaxPos.Name = "DiffMaxPos";
            DiffMaxPos.Size = new System.Drawing.Size(40, 23);
            DiffMaxPos.TabIndex = 29;
            DiffMaxPos.Text = "0";
            DiffMaxPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // IqOffset_Label
            //
            IqOffset_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            IqOffset_Label.ForeColor = System.Drawing.Color.White;
            IqOffset_Label.Location = new System.Drawing.Point(8, 16);
            IqOffset_Label.Name = "IqOffset_Label";
            IqOffset_Label.Size = new System.Drawing.Size(264, 23);
            IqOffset_Label.TabIndex = 31;
            IqOffset_Label.Text = "I/Q DC Offset (Subcarrier 0)";
            //
            // IqOffset
            //
            IqOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            IqOffset.ForeColor = System.Drawing.Color.White;
            IqOffset.Location = new System.Drawing.Point(40, 48);
            IqOffset.Name = "IqOffset";
            IqOffset.TabIndex = 32;
            IqOffset.Text = "-99.99 dBc";
            IqOffset.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // IqOffsetTest
            //
            IqOffsetTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            IqOffsetTest.ForeColor = System.Drawing.Color.Red;
            IqOffsetTest.Location = new System.Drawing.Point(152, 48);
            IqOffsetTest.Name = "IqOffsetTest";
            IqOffsetTest.Size = new System.Drawing.Size(24, 23);
            IqOffsetTest.TabIndex = 33;
            IqOffsetTest.Text = "F";
            //
            // DiffMinTest
            //
            DiffMinTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMinTest.ForeColor = System.Drawing.Color.Red;
            DiffMinTest.Location = new System.Drawing.Point(800, 152);
            DiffMinTest.Name = "DiffMinTest";
            DiffMinTest.Size = new System.Drawing.Size(24, 23);
            DiffMinTest.TabIndex = 34;
            DiffMinTest.Text = "F";
            //
            // DiffMaxTest
            //
            DiffMaxTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            DiffMaxTest.ForeColor = System.Drawing.Color.Red;
            DiffMaxTest.Location = new System.Drawing.Point(800, 128);
            DiffMaxTest.Name = "DiffMaxTest";
            DiffMaxTest.Size = new System.Drawing.Size(24, 23);
            DiffMaxTest.TabIndex = 35;
            DiffMaxTest.Text = "F";
            //
            // AbsMaxTest
            //
            AbsMaxTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMaxTest.ForeColor = System.Drawing.Color.Red;
            AbsMaxTest.Location = new System.Drawing.Point(800, 48);
            AbsMaxTest.Name = "AbsMaxTest";
            AbsMaxTest.Size = new System.Drawing.Size(24, 23);
            AbsMaxTest.TabIndex = 36;
            AbsMaxTest.Text = "F";
            //
            // AbsMinTest
            //
            AbsMinTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            AbsMinTest.ForeColor = System.Drawing.Color.Red;
            AbsMinTest.Location = new System.Drawing.Point(800, 72);
            AbsMinTest.Name = "AbsMinTest";
            AbsMinTest.Size = new System.Drawing.Size(24, 23);
            AbsMinTest.TabIndex = 37;
            AbsMinTest.Text = "F";
            //
            // SpectralFlatnessResultMetrics
            //
            BackColor = System.Drawing.Color.Black;
            Controls.Add(AbsMinTest);
            Controls.Add(AbsMaxTest);
            Controls.Add(DiffMaxTest);
            Controls.Add(DiffMinTest);
            Controls.Add(IqOffsetTest);
            Controls.Add(IqOffset);
            Controls.Add(IqOffset_Label);
            Controls.Add(DiffMinPos);
            Controls.Add(DiffMaxPos);
            Controls.Add(AbsMinPos);
            Controls.Add(AbsMaxPos);
            Controls.Add(DiffMinDeltaLim);
            Controls.Add(DiffMaxDeltaLim);
            Controls.Add(AbsMinDeltaLim);
            Controls.Add(AbsMaxDeltaLim);
            Controls.Add(DiffAtSubcarrier_Label);
            Controls.Add(AbsAtSubcarrier_Label);
            Controls.Add(DiffDeltaLim_Label);
            Controls.Add(AbsDeltaLim_Label);
            Controls.Add(DiffMin_dB);
            Controls.Add(DiffMax_dB);
            Controls.Add(AbsMin_dBc);
            Controls.Add(AbsMin_dBm);
            Controls.Add(AbsMax_dBc);
            Controls.Add(AbsMax_dBm);
            Controls.Add(dB_Label);
            Controls.Add(dBc_Label);
            Controls.Add(dBm_Label);
            Controls.Add(DiffMinPoint_Label);
            Controls.Add(DiffMaxPoint_Label);
            Controls.Add(DiffFlatness_Label);
            Controls.Add(AbsMinPoint_Label);
            Controls.Add(AbsMaxPoint_Label);
            Controls.Add(AbsFlatness_Label);
            Controls.Add(MeanPowerBand);
            Controls.Add(MeanTransmitPower_Label);
            DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            Name = "SpectralFlatnessResultMetrics";
            Size = new System.Drawing.Size(864, 192);
            ResumeLayout(false);
        }
		#endregion Component Designer generated code
	}
}
