/*
 * Shows occupied-bandwidth measurement results as a WinForms panel built on MetricsDisplayBase.
 * Caption text comes from child Label controls; numbers come from TextDisplay objects that OnPaint
 * draws directly. Callers push results through property pairs: a numeric setter, where frequencies
 * are first rescaled to Hz, kHz, MHz or GHz by AdjustFrequencyUnit, or a Text setter that stores
 * an already formatted string. The x dB bandwidth unit gets a trailing "*" unless max hold and
 * averaging are both on. OnSizeChanged repositions labels and values, choosing a normal or
 * Bluetooth arrangement, either at fixed design coordinates or scaled from the 904x184 design
 * size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.Utils;

namespace Agilent.SA.Graph.OccupiedBW
{
    /// <summary>
    /// Paints its value fields itself while the base class supplies colours, WhiteBrush,
    /// AnnotationOn and the dirty-marker font used here.
    /// </summary>
    public class MsrObwResultDisplay: MetricsDisplayBase
    {
        /// <summary>
        /// Matches the designer Size set in InitializeComponent; it is both the height threshold
        /// and the reference for proportional scaling in OnSizeChanged.
        /// </summary>
        private static readonly System.Drawing.Size SizeOBWMetricControlOneLine = new System.Drawing.Size(904, 184);

        /// <summary>
        /// Value fields drawn in OnPaint; each is created in InitializeTextDisplay and repositioned
        /// in OnSizeChanged through X and Y.
        /// </summary>
        private TextDisplay m_occupiedBW;
        private TextDisplay m_totalPower;
        private TextDisplay m_freqError;
        private TextDisplay m_xDBBandwidth;
        private TextDisplay m_obwPctPwr;
        private TextDisplay m_xDB;
        private TextDisplay _NumberOfActiveCarriers;

        /// <summary>
        /// Read only by SetInactiveMarkToxDBValue, together with m_averageStateOn, to decide
        /// whether the x dB bandwidth unit gets its "*" mark.
        /// </summary>
        private bool       m_maxHoldOn = false;
        private bool       m_averageStateOn = false;
        /// <summary>
        /// Read at each paint: when false, total power is neither drawn nor its label shown.
        /// </summary>
        private bool       m_flagDrawPowerResult = true;
        /// <summary>
        /// Read only in OnSizeChanged, so a change takes effect on the next size change.
        /// </summary>
        private bool       m_flagBluetoothMode   = false;

        private System.Windows.Forms.Label m_OBWLabel;
        private System.Windows.Forms.Label m_totalPowerLabel;
        private System.Windows.Forms.Label m_freqErrLabel;
        private System.Windows.Forms.Label m_xDBBWLabel;
        private System.Windows.Forms.Label m_OBWPctPwrLabel;
        private System.Windows.Forms.Label m_xDBLabel;
        private System.Windows.Forms.Label _NumberOfActiveCarriersLabel;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: the designer code assigns Size, and the TextDisplay fields must exist
        /// before the SizeChanged handler can run, so the handler is attached last.
        /// </summary>
        public MsrObwResultDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			
			this.InitializeTextDisplay();


              // User painting with double buffering lets OnPaint draw the values without flicker
              // from a separate background erase.
              SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
              this.SizeChanged+=new EventHandler(OnSizeChanged);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed resources are released when disposing is true; components stays null
			// unless the designer adds components to it.
			if( disposing )
			{
				if(components != null)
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
            this.m_OBWLabel = new System.Windows.Forms.Label();
            this.m_totalPowerLabel = new System.Windows.Forms.Label();
            this.m_freqErrLabel = new System.Windows.Forms.Label();
            this.m_xDBBWLabel = new System.Windows.Forms.Label();
            this.m_OBWPctPwrLabel = new System.Windows.Forms.Label();
            this.m_xDBLabel = new System.Windows.Forms.Label();
            this._NumberOfActiveCarriersLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_OBWLabel
            // 
            this.m_OBWLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_OBWLabel.ForeColor = this.MetricsTextColor;
            this.m_OBWLabel.Location = new System.Drawing.Point(20, 10);
            this.m_OBWLabel.Name = "m_OBWLabel";
            this.m_OBWLabel.Size = new System.Drawing.Size(260, 25);
            this.m_OBWLabel.TabIndex = 0;
            this.m_OBWLabel.Text = "Occupied Bandwidth";
            // 
            // m_totalPowerLabel
            // 
            this.m_totalPowerLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPowerLabel.ForeColor = this.MetricsTextColor;
            this.m_totalPowerLabel.Location = new System.Drawing.Point(450, 10);
            this.m_totalPowerLabel.Name = "m_totalPowerLabel";
            this.m_totalPowerLabel.Size = new System.Drawing.Size(150, 25);
            this.m_totalPowerLabel.TabIndex = 1;
            this.m_totalPowerLabel.Text = "Total Power";
            // 
            // m_freqErrLabel
            // 
            this.m_freqErrLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_freqErrLabel.ForeColor = this.MetricsTextColor;
            this.m_freqErrLabel.Location = new System.Drawing.Point(20, 90);
            this.m_freqErrLabel.Name = "m_freqErrLabel";
            this.m_freqErrLabel.Size = new System.Drawing.Size(220, 25);
            this.m_freqErrLabel.TabIndex = 2;
            this.m_freqErrLabel.Text = "Transmit Freq Error";
            // 
            // m_xDBBWLabel
            // 
            this.m_xDBBWLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_xDBBWLabel.ForeColor = this.MetricsTextColor;
            this.m_xDBBWLabel.Location = new System.Drawing.Point(20, 125);
            this.m_xDBBWLabel.Name = "m_xDBBWLabel";
            this.m_xDBBWLabel.Size = new System.Drawing.Size(200, 25);
            this.m_xDBBWLabel.TabIndex = 3;
            this.m_xDBBWLabel.Text = "x dB Bandwidth";
            // 
            // m_OBWPctPwrLabel
            // 
            this.m_OBWPctPwrLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_OBWPctPwrLabel.ForeColor = this.MetricsTextColor;
            this.m_OBWPctPwrLabel.Location = new System.Drawing.Point(450, 90);
            this.m_OBWPctPwrLabel.Name = "m_OBWPctPwrLabel";
            this.m_OBWPctPwrLabel.Size = new System.Drawing.Size(170, 25);
            this.m_OBWPctPwrLabel.TabIndex = 5;
            this.m_OBWPctPwrLabel.Text = "OBW Power";
            // 
            // m_xDBLabel
            // 
            this.m_xDBLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_xDBLabel.ForeColor = this.MetricsTextColor;
            this.m_xDBLabel.Location = new System.Drawing.Point(450, 125);
            this.m_xDBLabel.Name = "m_xDBLabel";
            this.m_xDBLabel.Size = new System.Drawing.Size(100, 25);
            this.m_xDBLabel.TabIndex = 6;
            this.m_xDBLabel.Text = "x dB";
            // 
            // _NumberOfActiveCarriersLabel
            // 
            this._NumberOfActiveCarriersLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._NumberOfActiveCarriersLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._NumberOfActiveCarriersLabel.Location = new System.Drawing.Point(450, 50);
            this._NumberOfActiveCarriersLabel.Name = "_NumberOfActiveCarriers";
            this._NumberOfActiveCarriersLabel.Size = new System.Drawing.Size(261, 25);
            this._NumberOfActiveCarriersLabel.TabIndex = 5;
            this._NumberOfActiveCarriersLabel.Text = "Active Carrier(s)";
            // 
            // MsrObwResultDisplay
            // 
            this.BackColor = this.MetricsBackColor;
            this.Controls.Add(this.m_xDBLabel);
            this.Controls.Add(this._NumberOfActiveCarriersLabel);
            this.Controls.Add(this.m_OBWPctPwrLabel);
            this.Controls.Add(this.m_xDBBWLabel);
            this.Controls.Add(this.m_freqErrLabel);
            this.Controls.Add(this.m_totalPowerLabel);
            this.Controls.Add(this.m_OBWLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "MsrObwResultDisplay";
            this.Size = new System.Drawing.Size(904, 184);
            this.ResumeLayout(false);

        }
        #endregion

		 
        /// <summary>
        /// Creates each value display with its unit and position; the two numbers are the same
        /// coordinates OnSizeChanged later writes as X and Y in the normal, tall layout.
        /// </summary>
        private void InitializeTextDisplay()
        {
            // StringAlignment.Far right-aligns the text at the given position, so numbers of
            // different widths end at the same spot.
            m_occupiedBW = new TextDisplay("", "Hz", 400, 40);
            m_occupiedBW.TextAlign = System.Drawing.StringAlignment.Far;

            // FormatType holds .NET numeric format strings: "N4" is grouped digits with four
            // decimals, "N3" three decimals, "F2" two fixed decimals without grouping, and "F0" no
            // decimals.
            m_occupiedBW.FormatType = "N4";
            
            m_freqError = new TextDisplay("", "Hz", 400, 90);
            m_freqError.TextAlign = System.Drawing.StringAlignment.Far;

            m_freqError.FormatType = "N4";
            
            m_xDBBandwidth = new TextDisplay("", "Hz", 400, 125);
            m_xDBBandwidth.TextAlign = System.Drawing.StringAlignment.Far;

            m_xDBBandwidth.FormatType = "N3";

            m_totalPower = new TextDisplay("", "dBm",900, 10);
            m_totalPower.TextAlign = System.Drawing.StringAlignment.Far;
            // Created with an empty unit, since the carrier count is a bare number.
            _NumberOfActiveCarriers = new TextDisplay("", "", 900, 50);
            _NumberOfActiveCarriers.TextAlign = System.Drawing.StringAlignment.Far;
            _NumberOfActiveCarriers.FormatType = "F0";
            m_totalPower.FormatType = "F2";
            
            m_obwPctPwr = new TextDisplay("", "%", 750, 90);
            m_obwPctPwr.TextAlign = System.Drawing.StringAlignment.Far;

            m_obwPctPwr.FormatType = "F2";
    

            m_xDB = new TextDisplay("", "dB", 750, 125);
            m_xDB.TextAlign = System.Drawing.StringAlignment.Far;

            m_xDB.FormatType = "F2";

        }

        /// <summary>
        /// Draws only after the window handle exists; the labels paint themselves as child
        /// controls, while values are drawn here on top of the panel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);

            if (Created)
            {
                Font largeBold     = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
                Font smallBold     = PenBrushFontFactory.GetFont("Arial", 16, FontStyle.Bold);
            
                Font mediumBold    = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
                // The total power label is shown or hidden here rather than in the property
                // setter, so FlagDrawPowerResult takes effect on the next paint.
                if(m_flagDrawPowerResult == true)
                {
                    m_totalPower.DrawString(e.Graphics, smallBold, WhiteBrush, base.AnnotationOn);
                    m_totalPowerLabel.Visible   = true;
                }
                else
                {
                    m_totalPowerLabel.Visible = false;
                }
                // Occupied bandwidth is the headline result and is drawn in the largest font; the
                // other values use smallBold, so mediumBold goes unused.
                m_occupiedBW.DrawString(e.Graphics, largeBold, WhiteBrush, base.AnnotationOn);
                m_freqError.DrawString(e.Graphics, smallBold, WhiteBrush, base.AnnotationOn);
                m_xDBBandwidth.DrawString(e.Graphics, smallBold, WhiteBrush, base.AnnotationOn);
                m_obwPctPwr.DrawString(e.Graphics, smallBold, WhiteBrush, base.AnnotationOn);
                m_xDB.DrawString(e.Graphics, smallBold, WhiteBrush, base.AnnotationOn);
                _NumberOfActiveCarriers.DrawString(e.Graphics, smallBold, WhiteBrush, base.AnnotationOn);
                // Resets the label text and visibility on every paint, undoing any outside change
                // to them.
                m_xDBBWLabel.Text = "x dB Bandwidth";
                m_xDBLabel.Visible = true;
            }
        }

        /// <summary>
        /// Picks a unit by magnitude and rescales the ref value to match, e.g. 2,500,000 becomes
        /// 2.5 with "MHz" and -1500 becomes -1.5 with "kHz" because the test uses Math.Abs. Values
        /// below 1000 and those of 1e12 or more stay unscaled in "Hz".
        /// </summary>
        private string AdjustFrequencyUnit (ref double getVal)
		{
			string ret = "Hz";

			if(Math.Abs (getVal) >= 1000 &&
				Math.Abs (getVal) <  1000000)
			{
				ret     = "kHz";
				getVal = getVal * 0.001;
			}
			else if(Math.Abs(getVal) >= 1000000 && 
				Math.Abs(getVal) <  1000000000)
			{
				ret    =  "MHz";
				getVal = getVal * 1e-06;
			}
			else if(Math.Abs(getVal) >= 1000000000 && 
				Math.Abs(getVal) <  1000000000000)
			{
				ret    =  "GHz";
				getVal = getVal * 1e-09;
			}
			else
			{
				ret = "Hz";
			}
			return ret;
		}

        /// <summary>
        /// Value is assigned inside a delegate handed to ControlsHelper.SafeBeginInvoke rather than
        /// directly, whereas callers set Unit and UseExternalFormat immediately; the lambda
        /// captures t and d.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                t.Value = d;
            }));
        }

        #region Public interface
        /// <summary>
        /// Occupied BW value
        /// </summary>
        public double OccupiedBW
		{
			set
			{
				// Each numeric setter clears UseExternalFormat and each Text setter sets it, so
				// the flag follows whichever setter of the pair was called last.
				m_occupiedBW.UseExternalFormat = false;

				double v = value;
				// The unit is chosen and the value rescaled together, so the shown number and its
				// unit always match, e.g. 1,234,000 shows as 1.234 in "MHz".
				m_occupiedBW.Unit = AdjustFrequencyUnit(ref v);
                SetTextDisplayValue(m_occupiedBW, v);
			}

			get 
			{
				return m_occupiedBW.Value;
			}
		}


		public string OccupiedBWText
		{
			// Stores a string the caller has already formatted; no unit scaling or Unit change
			// happens on this path.
			set
			{
				m_occupiedBW.UseExternalFormat = true;
				m_occupiedBW.FormatedString = value;
			}

			get
			{
				return m_occupiedBW.FormatedString;
			}
		}

		/// <summary>
		/// Power is passed through unscaled; its unit stays the "dBm" given at creation.
		/// </summary>
		public double TotalPower 
		{
			set
			{
				m_totalPower.UseExternalFormat = false;
                SetTextDisplayValue(m_totalPower, value);
			}

			get
			{
				return m_totalPower.Value;
			}
		}

		public string TotalPowerText
		{
			set
			{
				m_totalPower.UseExternalFormat = true;
				m_totalPower.FormatedString = value;
			}

			get
			{
				return m_totalPower.FormatedString;
			}
		}


		/// <summary>
		/// Rescaled like OccupiedBW, with the sign kept, since AdjustFrequencyUnit compares
		/// magnitudes only.
		/// </summary>
		public double TransmitFreqError
		{
			set
			{
				m_freqError.UseExternalFormat = false;

				double v = value;
				m_freqError.Unit = AdjustFrequencyUnit(ref v);
                SetTextDisplayValue(m_freqError, v);
			}

			get
			{
				return m_freqError.Value;
			}

		}


		public string TransmitFreqErrorText
		{
			set
			{
				m_freqError.UseExternalFormat = true;
				m_freqError.FormatedString = value;
			}

			get
			{
				return m_freqError.FormatedString;
			}

		}

		public double XdBBandwidth
		{
			set
			{
				m_xDBBandwidth.UseExternalFormat = false;

				double v = value;
				string unit = AdjustFrequencyUnit(ref v);
				// Unit is written through SetInactiveMarkToxDBValue rather than directly, so the
				// "*" mark is applied whenever a new value arrives.
				SetInactiveMarkToxDBValue(unit);
                SetTextDisplayValue(m_xDBBandwidth, v);
            }

			get
			{
				return m_xDBBandwidth.Value;
			}

		}

		public string XdBBandWidthText
		{
			set
			{
				m_xDBBandwidth.UseExternalFormat = true;
				m_xDBBandwidth.FormatedString = value;
			}

			get
			{
				return m_xDBBandwidth.FormatedString;
			}

		}

		/// <summary>
		/// Appends "*" unless both max hold and averaging are on; e.g. "kHz" with max hold on and
		/// averaging off becomes "kHz*".
		/// </summary>
		private void SetInactiveMarkToxDBValue(string unit)
		{
			if( (m_maxHoldOn == false) || (m_averageStateOn == false) )
				m_xDBBandwidth.Unit = unit + "*";
			else
				m_xDBBandwidth.Unit = unit;

		}

		public double OBWPctPwr
		{
			set
			{
				m_obwPctPwr.UseExternalFormat = false;
                SetTextDisplayValue(m_obwPctPwr, value);
            }

			get
			{
				return m_obwPctPwr.Value;
			}

		}


		public string OBWPctPwrText
		{
			set
			{
				m_obwPctPwr.UseExternalFormat = true;
				m_obwPctPwr.FormatedString = value;
			}

			get
			{
				return m_obwPctPwr.FormatedString;
			}

		}

		public double XdB
		{
			set
			{
				m_xDB.UseExternalFormat = false;
                SetTextDisplayValue(m_xDB, value);
            }

			get
			{
				return m_xDB.Value;

			}

		}

	    /// <summary>
	    /// Uses the external-format path, so the count is stored as its ToString text and the "F0"
	    /// FormatType does not apply to it.
	    /// </summary>
	    public int NumberOfActiveCarriers
	    {
	        set
	        {
	            _NumberOfActiveCarriers.UseExternalFormat = true;
	            _NumberOfActiveCarriers.FormatedString = value.ToString();
	        }
	        get
	        {
	            // Parses back the stored text, so the getter works only when FormatedString holds
	            // an integer, as it does after this setter has run.
	            return int.Parse(_NumberOfActiveCarriers.FormatedString);
	        }
	    }

		public string XdBText
		{
			set
			{
				m_xDB.UseExternalFormat = true;
				m_xDB.FormatedString = value;
			}

			get
			{
				return m_xDB.FormatedString;
			}

		}

		/// <summary>
		/// Re-marks the existing unit even when the value is unchanged; the stored value is read
		/// and written back as is, so no rescaling is needed.
		/// </summary>
		public bool MaxHoldOn
		{
			set
			{
				if(m_maxHoldOn != value)
					m_maxHoldOn = value;
		
				// The stored value was already scaled into its unit, so the unit string for the
				// mark is taken from the current unit with any existing mark removed.
				double v = m_xDBBandwidth.Value;
				// Removing a trailing "*" first keeps the mark from doubling, e.g. "MHz*" becomes
				// "MHz" and then "MHz*" again unless both states are on.
				string unit = m_xDBBandwidth.Unit.TrimEnd('*');
				SetInactiveMarkToxDBValue(unit);
				m_xDBBandwidth.Value = v;
			}
			get
			{
				return m_maxHoldOn;
			}

		}


		/// <summary>
		/// Same re-marking as MaxHoldOn, driven by the averaging state instead.
		/// </summary>
		public bool AverageStateOn
		{
			set
			{
				if(m_averageStateOn != value)
					m_averageStateOn = value;

                double v = m_xDBBandwidth.Value;
				string unit = m_xDBBandwidth.Unit.TrimEnd('*');
				SetInactiveMarkToxDBValue(unit);
				m_xDBBandwidth.Value = v;
			}
			get
			{
				return m_averageStateOn;
			}

		}

		/// <summary>
		/// Only stores the flag; OnPaint reads it to show or hide total power.
		/// </summary>
		public bool FlagDrawPowerResult
		{
			get
			{
				return m_flagDrawPowerResult;
			}
			set
			{
				m_flagDrawPowerResult = value;
			}

		}


		/// <summary>
		/// Only stores the flag; layout changes wait for the next SizeChanged event.
		/// </summary>
		public bool FlagBluetoothMode
		{
			get
			{
				return m_flagBluetoothMode;
			}
			set
			{
				m_flagBluetoothMode = value;
			}
		}


		/// <summary>
		/// Layout adjustment uppon size change of draw control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSizeChanged(object sender, EventArgs e)
		{
			// Heights above 184 use fixed design coordinates whatever the width; at 184 or less
			// every position is scaled by w/904 horizontally and h/184 vertically.
			double h = this.Height;
			double w = this.Width;

			if(m_flagBluetoothMode == false)
			{
				#region Non Bluetooth metrics layout setting

				// Normal layout: occupied bandwidth heads the left column with frequency error and
				// x dB bandwidth below; total power, active carriers, OBW power and x dB are on
				// the right.
				if(h > SizeOBWMetricControlOneLine.Height)
				{
					m_OBWLabel.Location = new System.Drawing.Point(20, 10);
					m_totalPowerLabel.Location  = new System.Drawing.Point(450, 10);
					m_freqErrLabel.Location     = new System.Drawing.Point(20, 90);  
					m_xDBBWLabel.Location       = new System.Drawing.Point(20, 125);
					_NumberOfActiveCarriersLabel.Location = new System.Drawing.Point(450, 50);
					m_OBWPctPwrLabel.Location   = new System.Drawing.Point(450, 90); 
					m_xDBLabel.Location         = new System.Drawing.Point(450, 125);

					m_occupiedBW.X = 400;
					m_occupiedBW.Y = 40;			
					m_totalPower.X = 750;
					m_totalPower.Y = 10;
					_NumberOfActiveCarriers.X = 750;
					_NumberOfActiveCarriers.Y = 50;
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
					// Scaled case, e.g. a 452x92 control halves both factors, putting this label
					// at (10, 5) and the occupied bandwidth value at (200, 20); the int casts
					// truncate fractions.
					m_OBWLabel.Location = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)* 20), (int)((h/SizeOBWMetricControlOneLine.Height)*10));
					m_totalPowerLabel.Location  = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*450), (int)((h/SizeOBWMetricControlOneLine.Height)*10));
					_NumberOfActiveCarriersLabel.Location = new System.Drawing.Point((int)((w / SizeOBWMetricControlOneLine.Width) * 450), (int)((h / SizeOBWMetricControlOneLine.Height) * 50));

					m_freqErrLabel.Location     = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*20), (int)((h/SizeOBWMetricControlOneLine.Height)*90));	  
					m_xDBBWLabel.Location       = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*20), (int)((h/SizeOBWMetricControlOneLine.Height)*125));
					m_OBWPctPwrLabel.Location   = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*450), (int)((h/SizeOBWMetricControlOneLine.Height)*90)); 
					m_xDBLabel.Location         = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*450), (int)((h/SizeOBWMetricControlOneLine.Height)*125));

					m_occupiedBW.X			= (int)((w/SizeOBWMetricControlOneLine.Width)*400);	
					m_occupiedBW.Y			= (int)((h/SizeOBWMetricControlOneLine.Height)*40);			
					m_totalPower.X			= (int)((w/SizeOBWMetricControlOneLine.Width)*750);	
					m_totalPower.Y			= (int)((h/SizeOBWMetricControlOneLine.Height)*10);
					// This scaled branch uses 900 for the carrier count's X, the same number given
					// at its creation, while the fixed branch above uses 750.
					_NumberOfActiveCarriers.X = (int)((w / SizeOBWMetricControlOneLine.Width) * 900);
					_NumberOfActiveCarriers.Y = (int)((h / SizeOBWMetricControlOneLine.Height) * 50);
					m_freqError.X			= (int)((w/SizeOBWMetricControlOneLine.Width)*400);	
					m_freqError.Y			= (int)((h/SizeOBWMetricControlOneLine.Height)*90);	
					m_xDBBandwidth.X		= (int)((w/SizeOBWMetricControlOneLine.Width)*400);	
					m_xDBBandwidth.Y		= (int)((h/SizeOBWMetricControlOneLine.Height)*125);	
					m_obwPctPwr.X			= (int)((w/SizeOBWMetricControlOneLine.Width)*750);	
					m_obwPctPwr.Y			= (int)((h/SizeOBWMetricControlOneLine.Height)*90);	
					m_xDB.X					= (int)((w/SizeOBWMetricControlOneLine.Width)*750);	
					m_xDB.Y					= (int)((h/SizeOBWMetricControlOneLine.Height)*125);	
				}

				#endregion
			}
			else
			{
				#region Bluetooth metrics layout setting

				// Bluetooth layout swaps rows: x dB bandwidth and x dB move to the top, occupied
				// bandwidth and OBW power to the bottom; the active carrier label and value are
				// not moved in either branch.
				if(h > SizeOBWMetricControlOneLine.Height)
				{
					m_xDBBWLabel.Location        = new System.Drawing.Point(140,  10);
					m_xDBLabel.Location			 = new System.Drawing.Point(450,  10);
					m_freqErrLabel.Location		 = new System.Drawing.Point(20,   90);  
					m_totalPowerLabel.Location	 = new System.Drawing.Point(450,  90); 
					m_OBWLabel.Location			 = new System.Drawing.Point(20,   125);
					m_OBWPctPwrLabel.Location	 = new System.Drawing.Point(450,  125); 

					m_xDBBandwidth.X		= 400;	
					m_xDBBandwidth.Y		= 40;	
					m_xDB.X					= 125;	
					m_xDB.Y					= 10;
					m_freqError.X			= 400;	
					m_freqError.Y			= 90;	
					m_totalPower.X			= 750;	
					m_totalPower.Y			= 90;
					m_occupiedBW.X			= 400;	
					m_occupiedBW.Y			= 125;			
					m_obwPctPwr.X			= 750;	
					m_obwPctPwr.Y			= 125;	
				}
				else
				{
					// Scaled Bluetooth positions use the same w/904 and h/184 factors as the
					// normal layout, applied to the Bluetooth design coordinates.
					m_xDBBWLabel.Location       = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*140),(int)((h/SizeOBWMetricControlOneLine.Height)*10));
					m_xDBLabel.Location	        =	new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*450),(int)((h/SizeOBWMetricControlOneLine.Height)*10));
					m_freqErrLabel.Location     = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*20),(int)((h/SizeOBWMetricControlOneLine.Height)*90));  
					m_totalPowerLabel.Location  = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*450),(int)((h/SizeOBWMetricControlOneLine.Height)*90));
					m_OBWLabel.Location         = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*20),(int)((h/SizeOBWMetricControlOneLine.Height)*125));
					m_OBWPctPwrLabel.Location   = new System.Drawing.Point((int)((w/SizeOBWMetricControlOneLine.Width)*450),(int)((h/SizeOBWMetricControlOneLine.Height)*125));

					m_xDBBandwidth.X				= (int)((w/SizeOBWMetricControlOneLine.Width)*400);	
					m_xDBBandwidth.Y				= (int)((h/SizeOBWMetricControlOneLine.Height)*40);	
					m_xDB.X						= (int)((w/SizeOBWMetricControlOneLine.Width)*125);	
					m_xDB.Y						= (int)((h/SizeOBWMetricControlOneLine.Height)*10);
					m_freqError.X				= (int)((w/SizeOBWMetricControlOneLine.Width)*400);	
					m_freqError.Y				= (int)((h/SizeOBWMetricControlOneLine.Height)*90);	
					m_totalPower.X				= (int)((w/SizeOBWMetricControlOneLine.Width)*750);	
					m_totalPower.Y				= (int)((h/SizeOBWMetricControlOneLine.Height)*90);
					m_occupiedBW.X				= (int)((w/SizeOBWMetricControlOneLine.Width)*400);	
					m_occupiedBW.Y				= (int)((h/SizeOBWMetricControlOneLine.Height)*125);
					m_obwPctPwr.X				= (int)((w/SizeOBWMetricControlOneLine.Width)*750);	
					m_obwPctPwr.Y				= (int)((h/SizeOBWMetricControlOneLine.Height)*125);
				}

				#endregion
			}
		}
		#endregion
	}
}
