/*
 * Shows the results of an occupied-bandwidth measurement as a fixed panel of six readouts:
 * occupied bandwidth, total power, transmit frequency error, x dB bandwidth, percent of OBW power
 * and x dB. Caption text comes from child Label controls, and each number is a TextDisplay object
 * that OnPaint draws straight onto the control. Each result has a numeric property, which scales
 * frequencies into a display unit and queues the value onto the UI thread, and a string property,
 * which supplies ready-formatted text instead. A Bluetooth flag switches between two layouts, and
 * OnSizeChanged shrinks every position in proportion to the 904 by 184 design size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.SA.Data;
using Agilent.SA.DataAccess;

using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.Utils.Units;
using Agilent.SA.Utils.Graphics;
using Agilent.SA.DataFormats;

using Agilent.SA.Graph.DrawEngine;

using Agilent.SA.Analysis;
using Agilent.SA.Api;
using Agilent.SA.Api.Graphs;
using Agilent.SA.Instrument;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Instrument.SpecializedSA;
using Agilent.SA.Dsp.Utils;
using Agilent.SA.InstInterfaces;
using Agilent.SA.InstInterfaces.InstMessaging;
using Agilent.SA.Interfaces.Instrument;
using Agilent.SA.Physics;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Application.Measurement;
using Agilent.SA.MessageCatalog;

namespace Agilent.SA.Graph.OccupiedBW
{
	public class ObwResultDisplay : MetricsDisplayBase
	{
		TextDisplay m_occupiedBW;
		TextDisplay m_totalPower;
		TextDisplay m_freqError;
		TextDisplay m_xDBBandwidth;
		TextDisplay m_obwPctPwr;
		TextDisplay m_xDB;
		/// <summary>
		/// Together with m_averageStateOn, decides whether the x dB bandwidth unit gets a trailing
		/// "*" (see SetInactiveMarkToxDBValue).
		/// </summary>
		private bool m_maxHoldOn = false;
		private bool m_averageStateOn = false;
		/// <summary>
		/// Read on every paint: when false, total power is not drawn and its label is hidden.
		/// </summary>
		bool m_flagDrawPowerResult = true;
        /// <summary>
        /// Chooses the layout branch in InitializeComponent, InitializeTextDisplay, OnPaint and
        /// OnSizeChanged. It is still false while the constructor runs, so construction always
        /// builds the non-Bluetooth layout.
        /// </summary>
        private Boolean m_flagBluetoothMode = false;
		private System.Windows.Forms.Label m_OBWLabel;
		private System.Windows.Forms.Label m_totalPowerLabel;
		private System.Windows.Forms.Label m_freqErrLabel;
		private System.Windows.Forms.Label m_xDBBWLabel;
		private System.Windows.Forms.Label m_OBWPctPwrLabel;
		private System.Windows.Forms.Label m_xDBLabel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public ObwResultDisplay() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The TextDisplay fields must exist before the first paint or resize, because OnPaint
			// and OnSizeChanged use them without null checks.
			InitializeTextDisplay();

            // The value readouts are painted by hand in OnPaint, so double buffering with all
            // painting done in WM_PAINT avoids flicker when they redraw.
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
                System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // Positions are recomputed only when the size changes. Flipping FlagBluetoothMode
            // alone does not move anything.
            SizeChanged += OnSizeChanged;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called whether or not disposing is true, so the base class always releases its own
			// resources.
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_OBWLabel = new System.Windows.Forms.Label();
            this.m_totalPowerLabel = new System.Windows.Forms.Label();
            this.m_freqErrLabel = new System.Windows.Forms.Label();
            this.m_xDBBWLabel = new System.Windows.Forms.Label();
            this.m_OBWPctPwrLabel = new System.Windows.Forms.Label();
            this.m_xDBLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_OBWLabel
            // 
            if (!m_flagBluetoothMode)
            {
                this.m_OBWLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_OBWLabel.ForeColor = MetricsTextColor;
                this.m_OBWLabel.Location = new System.Drawing.Point(20, 10);
                this.m_OBWLabel.Name = "m_OBWLabel";
                this.m_OBWLabel.Size = new System.Drawing.Size(260, 25);
                this.m_OBWLabel.TabIndex = 0;
                this.m_OBWLabel.Text = "Occupied Bandwidth";

                this.m_totalPowerLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_totalPowerLabel.ForeColor = MetricsTextColor;
                this.m_totalPowerLabel.Location = new System.Drawing.Point(450, 10);
                this.m_totalPowerLabel.Name = "m_totalPowerLabel";
                this.m_totalPowerLabel.Size = new System.Drawing.Size(150, 25);
                this.m_totalPowerLabel.TabIndex = 1;
                this.m_totalPowerLabel.Text = "Total Power";

                this.m_freqErrLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_freqErrLabel.ForeColor = MetricsTextColor;
                this.m_freqErrLabel.Location = new System.Drawing.Point(20, 90);
                this.m_freqErrLabel.Name = "m_freqErrLabel";
                this.m_freqErrLabel.Size = new System.Drawing.Size(220, 25);
                this.m_freqErrLabel.TabIndex = 2;
                this.m_freqErrLabel.Text = "Transmit Freq Error";

                this.m_xDBBWLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_xDBBWLabel.ForeColor = MetricsTextColor;
                this.m_xDBBWLabel.Location = new System.Drawing.Point(20, 125);
                this.m_xDBBWLabel.Name = "m_xDBBWLabel";
                this.m_xDBBWLabel.Size = new System.Drawing.Size(200, 25);
                this.m_xDBBWLabel.TabIndex = 3;
                this.m_xDBBWLabel.Text = "x dB Bandwidth";

                this.m_OBWPctPwrLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_OBWPctPwrLabel.ForeColor = MetricsTextColor;
                this.m_OBWPctPwrLabel.Location = new System.Drawing.Point(450, 90);
                this.m_OBWPctPwrLabel.Name = "m_OBWPctPwrLabel";
                this.m_OBWPctPwrLabel.Size = new System.Drawing.Size(200, 25);
                this.m_OBWPctPwrLabel.TabIndex = 5;
                this.m_OBWPctPwrLabel.Text = SoftpanelResources.PercentOfObwPower;

                this.m_xDBLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_xDBLabel.ForeColor = MetricsTextColor;
                this.m_xDBLabel.Location = new System.Drawing.Point(450, 125);
                this.m_xDBLabel.Name = "m_xDBLabel";
                this.m_xDBLabel.Size = new System.Drawing.Size(100, 25);
                this.m_xDBLabel.TabIndex = 6;
                this.m_xDBLabel.Text = "x dB";
                this.m_xDBLabel.Visible = true;
            }
            else
            {
                this.m_xDBBWLabel.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_xDBBWLabel.ForeColor = MetricsTextColor;
                this.m_xDBBWLabel.Location = new System.Drawing.Point(120, 10);
                this.m_xDBBWLabel.Name = "m_xDBBWLabel";
                this.m_xDBBWLabel.Size = new System.Drawing.Size(260, 25);
                this.m_xDBBWLabel.TabIndex = 0;
                this.m_xDBBWLabel.Text = "Bandwidth";

                this.m_xDBLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_xDBLabel.ForeColor = MetricsTextColor;
                this.m_xDBLabel.Location = new System.Drawing.Point(450, 10);
                this.m_xDBLabel.Name = "m_xDBLabel";
                this.m_xDBLabel.Size = new System.Drawing.Size(150, 25);
                this.m_xDBLabel.TabIndex = 1;
                this.m_xDBLabel.Text = " xDB ";
                this.m_xDBLabel.Visible = false;

                this.m_freqErrLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_freqErrLabel.ForeColor = MetricsTextColor;
                this.m_freqErrLabel.Location = new System.Drawing.Point(20, 90);
                this.m_freqErrLabel.Name = "m_freqErrLabel";
                this.m_freqErrLabel.Size = new System.Drawing.Size(220, 25);
                this.m_freqErrLabel.TabIndex = 2;
                this.m_freqErrLabel.Text = "Transmit Freq Error";

                this.m_totalPowerLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_totalPowerLabel.ForeColor = MetricsTextColor;
                this.m_totalPowerLabel.Location = new System.Drawing.Point(450, 90);
                this.m_totalPowerLabel.Name = "m_totalPowerLabel";
                this.m_totalPowerLabel.Size = new System.Drawing.Size(100, 25);
                this.m_totalPowerLabel.TabIndex = 6;
                this.m_totalPowerLabel.Text = "Total Power";

                this.m_OBWLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_OBWLabel.ForeColor = MetricsTextColor;
                this.m_OBWLabel.Location = new System.Drawing.Point(20, 125);
                this.m_OBWLabel.Name = "m_OBWLabel";
                this.m_OBWLabel.Size = new System.Drawing.Size(200, 25);
                this.m_OBWLabel.TabIndex = 3;
                this.m_OBWLabel.Text = "Occupied Bandwidth";

                this.m_OBWPctPwrLabel.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.m_OBWPctPwrLabel.ForeColor = MetricsTextColor;
                this.m_OBWPctPwrLabel.Location = new System.Drawing.Point(450, 125);
                this.m_OBWPctPwrLabel.Name = "m_OBWPctPwrLabel";
                this.m_OBWPctPwrLabel.Size = new System.Drawing.Size(200, 25);
                this.m_OBWPctPwrLabel.TabIndex = 5;
                this.m_OBWPctPwrLabel.Text = SoftpanelResources.PercentOfObwPower;
            }
            // 
            // ObwResultDisplay
            // 
            this.BackColor = MetricsBackColor;
            this.Controls.Add(this.m_xDBLabel);
            this.Controls.Add(this.m_OBWPctPwrLabel);
            this.Controls.Add(this.m_xDBBWLabel);
            this.Controls.Add(this.m_freqErrLabel);
            this.Controls.Add(this.m_totalPowerLabel);
            this.Controls.Add(this.m_OBWLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ObwResultDisplay";
            this.Size = new System.Drawing.Size(904, 184);
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Creates the six readouts with their units and number formats. The third and fourth
		/// constructor arguments are the same kind of X and Y position that OnSizeChanged later
		/// overwrites.
		/// </summary>
		void InitializeTextDisplay()
		{
            if (!m_flagBluetoothMode)
            {
                // In this layout occupied bandwidth is the main readout, and OnPaint draws it in
                // the larger 24-point font.
                m_occupiedBW = new TextDisplay("", "Hz", 400, 40, 0, 0);
                m_occupiedBW.TextAlign = StringAlignment.Far;
                // "N4" is the standard numeric format with group separators and four decimals;
                // "F2" further down is fixed-point with two decimals.
                m_occupiedBW.FormatType = "N4";

                m_freqError = new TextDisplay("", "Hz", 400, 90, 0, 0);
                m_freqError.TextAlign = StringAlignment.Far;
                m_freqError.FormatType = "N4";

                m_xDBBandwidth = new TextDisplay("", "Hz", 400, 125, 0, 0);
                m_xDBBandwidth.TextAlign = StringAlignment.Far;
                m_xDBBandwidth.FormatType = "N3";

                m_totalPower = new TextDisplay("", "dBm", 900, 10, 0, 0);
                m_totalPower.TextAlign = StringAlignment.Far;
                m_totalPower.FormatType = "F2";

                m_obwPctPwr = new TextDisplay("", "%", 750, 90, 0, 0);
                m_obwPctPwr.TextAlign = StringAlignment.Far;
                m_obwPctPwr.FormatType = "F2";

                m_xDB = new TextDisplay("", "dB", 750, 125, 0, 0);
                m_xDB.TextAlign = StringAlignment.Far;
                m_xDB.FormatType = "F2";
            }
            else
            {
                // In the Bluetooth layout x dB bandwidth takes the main slot and occupied
                // bandwidth moves to the lower row.
                m_xDBBandwidth = new TextDisplay("", "Hz", 400, 40, 0, 0);
                m_xDBBandwidth.TextAlign = StringAlignment.Far;
                m_xDBBandwidth.FormatType = "N4";

                m_freqError = new TextDisplay("", "Hz", 400, 90, 0, 0);
                m_freqError.TextAlign = StringAlignment.Far;
                m_freqError.FormatType = "N4";

                m_occupiedBW = new TextDisplay("", "Hz", 400, 125, 0, 0);
                m_occupiedBW.TextAlign = StringAlignment.Far;
                m_occupiedBW.FormatType = "N3";

                // The x dB readout sits near the top-left, beside the "Bandwidth" caption, because
                // its own label is hidden in this layout.
                m_xDB = new TextDisplay("", "dB", 80, 10, 0, 0);
                m_xDB.TextAlign = StringAlignment.Far;
                m_xDB.FormatType = "F2";

                m_totalPower = new TextDisplay("", "dBm", 750, 90, 0, 0);
                m_totalPower.TextAlign = StringAlignment.Far;
                m_totalPower.FormatType = "F2";

                m_obwPctPwr = new TextDisplay("", "%", 750, 125, 0, 0);
                m_obwPctPwr.TextAlign = StringAlignment.Far;
                m_obwPctPwr.FormatType = "F2";
            }
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint(e);
			// Created is false until the window handle exists, so nothing is drawn before the
			// control is realised.
			if (Created)
			{
                Font metricsValueFont = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
				Font metricsSoftkeyFont = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Bold);

                if(m_flagDrawPowerResult) 
 				{
 					// The caption is copied from PowerRefText on every paint, so a change to that
 					// property shows at the next repaint.
 					m_totalPowerLabel.Text = PowerRefText;
 					// Total power is drawn before the branch below, so it appears in both layouts
 					// whenever m_flagDrawPowerResult is set.
 					m_totalPower.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
 					m_totalPowerLabel.Visible = true;
 				}
				else
					m_totalPowerLabel.Visible = false;
                if (!m_flagBluetoothMode)
                {
                    m_occupiedBW.DrawString(e.Graphics, metricsValueFont, WhiteBrush, AnnotationOn);
                    m_freqError.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_xDBBandwidth.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_obwPctPwr.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_xDB.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    // The caption text and the visibility of m_xDBLabel are reset on every paint.
                    // This lets a later FlagBluetoothMode change update them even though
                    // InitializeComponent does not run again.
                    m_xDBBWLabel.Text = "x dB Bandwidth";
                    m_xDBLabel.Visible = true;
                }
                else
                {
                    // In Bluetooth mode the larger font moves from occupied bandwidth to x dB
                    // bandwidth, matching the slot swap in InitializeTextDisplay.
                    m_xDBBandwidth.DrawString(e.Graphics, metricsValueFont, WhiteBrush, AnnotationOn);
                    m_freqError.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_obwPctPwr.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_xDB.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_occupiedBW.DrawString(e.Graphics, metricsSoftkeyFont, WhiteBrush, AnnotationOn);
                    m_xDBBWLabel.Text = "Bandwidth";
                    m_xDBLabel.Visible = false;
                }
			}
		}
		/// <summary>
		/// Rescales a frequency in Hz in place and returns the unit that goes with it. The test
		/// uses the absolute value, so a negative frequency error keeps its sign: -1500 becomes
		/// -1.5 with "kHz", and 2.5e6 becomes 2.5 with "MHz".
		/// </summary>
		string AdjustFrequencyUnit(ref double getVal)
		{
			string unit = "Hz";
			// Values under 1000 Hz in magnitude, and those of 1e12 or more, fall through to the
			// last branch and stay unscaled in "Hz".
			if(Math.Abs(getVal) >= 1000 && Math.Abs(getVal) < 1000000)
			{
				unit = "kHz";
				getVal *= 0.001;
			}
			else if(Math.Abs(getVal) >= 1000000 && Math.Abs(getVal) < 1000000000)
			{
				unit = "MHz";
				getVal *= 0.000001;
			}
			else if(Math.Abs(getVal) >= 1000000000 && Math.Abs(getVal) < 1000000000000)
			{
				unit = "GHz";
				getVal *= 0.000000001;
			}
			else
			{
				unit = "Hz";
			}
			return unit;
		}


		/// <summary>
		/// Queues the assignment on the control's thread through ControlsHelper.SafeBeginInvoke.
		/// The new value therefore appears only once the message loop runs the delegate, and a
		/// getter read straight after a setter may still return the old number.
		/// </summary>
		void SetTextDisplayValue(TextDisplay t, double d)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker((delegate() 
			{
                t.Value = d;
            })));
		}
		/// <summary>
		/// The getter returns the scaled number, not Hz. After setting 2.5e6 it reads 2.5, with the
		/// unit held separately in the TextDisplay.
		/// </summary>
		public double OccupiedBW
		{
			get { return m_occupiedBW.Value; }
			set
			{
				m_occupiedBW.UseExternalFormat = false;
				double doubleVal = value;
				// The unit is assigned at once on the calling thread, while the value comes later
				// through the queued delegate.
				m_occupiedBW.Unit = AdjustFrequencyUnit(ref doubleVal);
				SetTextDisplayValue(m_occupiedBW, doubleVal);
			}

		}
        /// <summary>
        /// The string setter turns on UseExternalFormat and stores the text directly. It does not
        /// go through SafeBeginInvoke, so it runs on the caller's thread, and setting OccupiedBW
        /// turns the flag off again.
        /// </summary>
        public string OccupiedBWText
        {
            get { return m_occupiedBW.FormatedString; }
            set
            {
                m_occupiedBW.UseExternalFormat = true;
                m_occupiedBW.FormatedString = value;
            }
        }
        /// <summary>
        /// Power keeps the "dBm" unit given at creation and is never rescaled.
        /// </summary>
        public double TotalPower
		{
			get { return m_totalPower.Value; }
			set
			{
				m_totalPower.UseExternalFormat = false;
				SetTextDisplayValue(m_totalPower, value);
			}
		}
        public string TotalPowerText
        {
            get { return m_totalPower.FormatedString; }
            set
            {
                m_totalPower.UseExternalFormat = true;
                m_totalPower.FormatedString = value;
            }
        }
        /// <summary>
        /// Uses the same Hz-to-unit scaling as OccupiedBW. Because scaling works on the magnitude,
        /// negative errors are handled symmetrically.
        /// </summary>
        public double TransmitFreqError
		{
			get { return m_freqError.Value; }
			set
			{
				m_freqError.UseExternalFormat = false;
				double doubleValue = value;
				m_freqError.Unit = AdjustFrequencyUnit(ref doubleValue);
				SetTextDisplayValue(m_freqError, doubleValue);
			}
		}
        public string TransmitFreqErrorText
        {
            get { return m_freqError.FormatedString; }
            set
            {
                m_freqError.UseExternalFormat = true;
                m_freqError.FormatedString = value;
            }
        }
        public double XdBBandwidth
		{
			get { return m_xDBBandwidth.Value; }
			set
			{
				m_xDBBandwidth.UseExternalFormat = false;
				double doubleValue = value;
				string unit = AdjustFrequencyUnit(ref doubleValue);
				// The unit goes through the inactive-mark check, so it may be stored with a
				// trailing "*", for example "MHz*".
				SetInactiveMarkToxDBValue(unit);
				SetTextDisplayValue(m_xDBBandwidth, doubleValue);
			}
		}
        public string XdBBandWidthText
        {
            get { return m_xDBBandwidth.FormatedString; }
            set
            {
                m_xDBBandwidth.UseExternalFormat = true;
                m_xDBBandwidth.FormatedString = value;
            }
        }
        /// <summary>
        /// Adds "*" to the x dB bandwidth unit unless max hold and averaging are both on. With max
        /// hold on and averaging off, "kHz" becomes "kHz*"; only when both are true is "kHz" kept
        /// as is.
        /// </summary>
        private void SetInactiveMarkToxDBValue(string unit)
		{
			if(m_maxHoldOn == false || m_averageStateOn == false)
				m_xDBBandwidth.Unit = unit + "*";
			else
				m_xDBBandwidth.Unit = unit;
		}
		public double OBWPctPwr
		{
			get { return m_obwPctPwr.Value; }
			set
			{
				m_obwPctPwr.UseExternalFormat = false;
				SetTextDisplayValue(m_obwPctPwr, value);
			}
		}
        public string OBWPctPwrText
        {
            get { return m_obwPctPwr.FormatedString; }
            set
            {
                m_obwPctPwr.UseExternalFormat = true;
                m_obwPctPwr.FormatedString = value;
            }
        }
        public double XdB
		{
			get { return m_xDB.Value; }
			set
			{
				m_xDB.UseExternalFormat = false;
				SetTextDisplayValue(m_xDB, value);
			}
		}
        public string XdBText
        {
            get { return m_xDB.FormatedString; }
            set
            {
                m_xDB.UseExternalFormat = true;
                m_xDB.FormatedString = value;
            }
        }
        public bool MaxHoldOn
		{
			get{return m_maxHoldOn;}
			set
			{
				m_maxHoldOn = value;
				// Value already holds the scaled number, so it is not rescaled here: the unit
				// chosen when the value was set is kept, with any inactive star removed before
				// the mark is reapplied.
				double doubleValue = m_xDBBandwidth.Value;
				// TrimEnd removes every trailing star before the check runs again, so toggling the
				// flag repeatedly never builds up "MHz**".
				SetInactiveMarkToxDBValue(m_xDBBandwidth.Unit.TrimEnd('*'));
				// Value is written back directly on the calling thread here, unlike the numeric
				// setters, which queue it.
				m_xDBBandwidth.Value = doubleValue;
			}
		}
		public bool AverageStateOn
		{
			get{return m_averageStateOn;}
			set
			{
				m_averageStateOn = value;
				// Same as in MaxHoldOn: the stored value is already scaled, so the unit chosen
				// from the original frequency is kept and only the inactive mark is reapplied.
				double doubleValue = m_xDBBandwidth.Value;
				// The same star handling as in MaxHoldOn, so the order in which the two flags
				// change does not matter; only their final pair decides the mark.
				SetInactiveMarkToxDBValue(m_xDBBandwidth.Unit.TrimEnd('*'));
				m_xDBBandwidth.Value = doubleValue;
			}
		}
        /// <summary>
        /// Nothing here invalidates the control, so a change shows only at the next paint.
        /// </summary>
        public bool FlagDrawPowerResult 
        {
            get { return m_flagDrawPowerResult; }
            set { m_flagDrawPowerResult = value; }
        }

        /// <summary>
        /// After construction, only OnPaint and OnSizeChanged read this flag. Positions follow the
        /// new layout at the next size change, and caption text and visibility follow at the next
        /// paint.
        /// </summary>
        public bool FlagBluetoothMode
        {
            get { return m_flagBluetoothMode; }
            set { m_flagBluetoothMode = value; }
        }

        /// <summary>
        /// Used as the caption of the total power label, and copied into it on every paint while
        /// the power result is shown.
        /// </summary>
        public string PowerRefText 
        {
            get;
            set;
        }

        /// <summary>
        /// When height is above the 184-pixel design height, the fixed design coordinates are used
        /// as they are. Otherwise every X is scaled by width/904 and every Y by height/184. Only
        /// positions change; label sizes and fonts stay the same.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {   
            double height = this.Height;
            double width = this.Width;
            if (!m_flagBluetoothMode)
            {
                // The branch depends on height alone. A control 184 high but wider than 904 still
                // has its X positions stretched by width/904.
                if(height > 184)
                {
                     m_OBWLabel.Location = new System.Drawing.Point(20, 10);
                     m_totalPowerLabel.Location = new System.Drawing.Point(450, 10);
                     m_freqErrLabel.Location = new System.Drawing.Point(20, 90);
                     m_xDBBWLabel.Location = new System.Drawing.Point(20, 125);
                     m_OBWPctPwrLabel.Location = new System.Drawing.Point(450, 90);
                     m_xDBLabel.Location = new System.Drawing.Point(450, 125);

                     m_occupiedBW.X = 400;
                     m_occupiedBW.Y = 40;

                     m_totalPower.X = 750;
                     m_totalPower.Y = 10;

                     m_freqError.X = 400;
                     m_freqError.Y = 90;

                     m_xDBBandwidth.X = 400;
                     m_xDBBandwidth.Y = 125;

                     m_obwPctPwr.X = 750;
                     m_obwPctPwr.Y = 90;

                     m_xDB.X = 750;
                     m_xDB.Y = 125;
                }
                else
                {
                    // Example: at 452 by 92, the total power label on the next line lands at
                    // (452/904*450, 92/184*10) = (225, 5). The int cast truncates toward zero.
                    m_OBWLabel.Location = new System.Drawing.Point((int)(width / 904 * 20), (int)(height / 184 * 10));
                    m_totalPowerLabel.Location = new System.Drawing.Point((int)(width/904*450), (int)(height/184*10));
                    m_freqErrLabel.Location = new System.Drawing.Point((int)(width / 904 * 20), (int)(height / 184 * 90));
                    m_xDBBWLabel.Location = new System.Drawing.Point((int)(width / 904 * 20), (int)(height / 184 * 125));
                    m_OBWPctPwrLabel.Location = new System.Drawing.Point((int)(width / 904 * 450), (int)(height / 184 * 90));
                    m_xDBLabel.Location = new System.Drawing.Point((int)(width / 904 * 450), (int)(height / 184 * 125));

                    m_occupiedBW.X = (int)(width / 904 * 400);
                    m_occupiedBW.Y = (int)(height / 184 * 40);

                    m_totalPower.X = (int)(width / 904 * 750);
                    m_totalPower.Y = (int)(height / 184 * 10);

                    m_freqError.X = (int)(width / 904 * 400);
                    m_freqError.Y = (int)(height / 184 * 90);

                    m_xDBBandwidth.X = (int)(width / 904 * 400);
                    m_xDBBandwidth.Y = (int)(height / 184 * 125);

                    m_obwPctPwr.X = (int)(width / 904 * 750);
                    m_obwPctPwr.Y = (int)(height / 184 * 90);

                    m_xDB.X = (int)(width / 904 * 750);
                    m_xDB.Y = (int)(height / 184 * 125);
                }
            }
            else
            {
                // The Bluetooth coordinates mirror the slot swap in InitializeTextDisplay: x dB
                // bandwidth and x dB on the top row, occupied bandwidth and percent power on the
                // bottom row.
                if (height > 184)
                {
                    m_xDBBWLabel.Location = new System.Drawing.Point(140, 10);
                    m_xDBLabel.Location = new System.Drawing.Point(450, 10);
                    m_freqErrLabel.Location = new System.Drawing.Point(20, 90);
                    m_totalPowerLabel.Location = new System.Drawing.Point(450, 90);
                    m_OBWLabel.Location = new System.Drawing.Point(20, 125);
                    m_OBWPctPwrLabel.Location = new System.Drawing.Point(450, 125);

                    m_xDBBandwidth.X = 400;
                    m_xDBBandwidth.Y = 40;

                    m_xDB.X = 125;
                    m_xDB.Y = 10;

                    m_freqError.X = 400;
                    m_freqError.Y = 90;

                    m_totalPower.X = 750;
                    m_totalPower.Y = 90;

                    m_occupiedBW.X = 400;
                    m_occupiedBW.Y = 125;

                    m_obwPctPwr.X = 750;
                    m_obwPctPwr.Y = 125;
                }
                else
                {
                    // Scaled in the same way as the non-Bluetooth branch, with the same 904 by 184
                    // reference size.
                    m_xDBBWLabel.Location = new System.Drawing.Point((int)(width / 904 * 140), (int)(height / 184 * 10));
                    m_xDBLabel.Location = new System.Drawing.Point((int)(width / 904 * 450), (int)(height / 184 * 10));
                    m_freqErrLabel.Location = new System.Drawing.Point((int)(width / 904 * 20), (int)(height / 184 * 90));
                    m_totalPowerLabel.Location = new System.Drawing.Point((int)(width / 904 * 450), (int)(height / 184 * 90));
                    m_OBWLabel.Location = new System.Drawing.Point((int)(width / 904 * 20), (int)(height / 184 * 125));
                    m_OBWPctPwrLabel.Location = new System.Drawing.Point((int)(width / 904 * 450), (int)(height / 184 * 125));

                    m_xDBBandwidth.X = (int)(width / 904 * 400);
                    m_xDBBandwidth.Y = (int)(height / 184 * 40);

                    m_xDB.X = (int)(width / 904 * 125);
                    m_xDB.Y = (int)(height / 184 * 10);

                    m_freqError.X = (int)(width / 904 * 400);
                    m_freqError.Y = (int)(height / 184 * 90);

                    m_totalPower.X = (int)(width / 904 * 750);
                    m_totalPower.Y = (int)(height / 184 * 90);

                    m_occupiedBW.X = (int)(width / 904 * 400);
                    m_occupiedBW.Y = (int)(height / 184 * 125);

                    m_obwPctPwr.X = (int)(width / 904 * 750);
                    m_obwPctPwr.Y = (int)(height / 184 * 125);
                }
            }
        }
	}
}
