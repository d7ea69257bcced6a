/*
 * Shows a multi-slot burst power result panel as a Windows Forms control. It lays out up to eight
 * per-timeslot power readings in two columns of four, with a modulation-scheme label beside each
 * one, plus a PCL value, an HSR filter text and a first-error-point time. Callers push data
 * through the public setters and SetMultiSlotBurst, which hand their UI changes to
 * ControlsHelper.SafeBeginInvoke as delegates. OnPaint then draws the TextDisplay objects and sets
 * label visibility and colour from the stored flags. m_lock is shared by SetMultiSlotBurst and
 * OnPaint for the slot count and highlighted slot. InitializeTextDisplay must have filled
 * m_BurstPowerDisplayArray before either of those runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// The control derives from MetricsDisplayBase, which supplies the colours, brushes,
	/// AnnotationOn, DirtyMarkerFont and MetricsBackColor used here.
	/// </summary>
	public class PvTGsmMultiSlotResultDisplay : MetricsDisplayBase
	{
        /// <summary>
        /// Guards m_MeasTime, m_Slottime and the walk over m_BurstPowerDisplayArray, so OnPaint
        /// never sees a new slot count paired with an old highlighted slot.
        /// </summary>
        object m_lock = new object();


		#region Private(DoNotUse) Member
        /// <summary>
        /// All four fonts are created in the constructor and disposed in Dispose, so each must not
        /// be shared with any other control.
        /// </summary>
        private Font m_BigBoldTextFont;
        private Font m_MedBoldTextFont;
        private Font m_MedNormTextFont;
        private Font m_SmallNormTextFont;

        //Metrics
        private bool m_AutoOn = true;
        /// <summary>
        /// Exposed through IsMs. When false, OnPaint hides the PCL value, the PCL label and the
        /// Auto Range label together.
        /// </summary>
        private bool m_PclOn = true;
        /// <summary>
        /// m_LimitTest and m_LimitsFail must both be true for OnPaint to show the first-error-point
        /// value.
        /// </summary>
        private bool m_LimitTest = true;
        private bool m_LimitsFail = true;
        /// <summary>
        /// Number of burst slots OnPaint makes visible, counted from slot 0. Its start value of 1
        /// means slot 0 shows its "---" text before any data arrives.
        /// </summary>
        private int m_MeasTime = 1;

        //Text Display (Draw member)
        private TextDisplay m_1stErrorPt;
        private TextDisplay m_Pcl;
        /// <summary>
        /// Holds MAX_NUM_OF_BURSTS TextDisplay objects, where the list index is the timeslot
        /// number. OnPaint and SetMultiSlotBurst index it directly, so it must be filled before
        /// either runs.
        /// </summary>
        private ArrayList m_BurstPowerDisplayArray;
        /// <summary>
        /// Highlighted timeslot. A negative value makes SetMultiSlotBurst write NaN to every shown
        /// slot. In OnPaint, any value outside 0–7 highlights no slot.
        /// </summary>
        private int m_Slottime;
        /// <summary>
        /// Fixes the eight display slots, the loop bound in OnPaint, and the upper limit accepted
        /// for measTime.
        /// </summary>
        private const int MAX_NUM_OF_BURSTS = 8;

        /// <summary>
        /// Stays null unless designer-added components are assigned, which is why Dispose checks
        /// it.
        /// </summary>
        private Container components = null;

        //Label
        private Label m_TimeslotOutputPwrLabel1;
        private Label m_TimeslotOutputPwrLabel2;
        private Label m_1stErrorPtLabel;
        private Label m_BurstIndex0Label;
        private Label m_BurstIndex1Label;
        private Label m_BurstIndex2Label;
        private Label m_BurstIndex3Label;
        private Label m_BurstIndex4Label;
        private Label m_BurstIndex5Label;
        private Label m_BurstIndex6Label;
        private Label m_BurstIndex7Label;
        private Label m_PclLabel;
        private Label m_AutoLabel;
        private Label m_ModScheme0Label;
        private Label m_HsrFilter;
        private Label m_HsrFilterLabel;
        private Label m_ModScheme1Label;
        private Label m_ModScheme2Label;
        private Label m_ModScheme3Label;
        private Label m_ModScheme4Label;
        private Label m_ModScheme5Label;
        private Label m_ModScheme6Label;
        private Label m_ModScheme7Label;
        #endregion

        #region Construnctor
		/// <summary>
		/// Calls InitializeComponent first, then overwrites the designer's black BackColor with
		/// MetricsBackColor and builds the burst displays. The double-buffered user-paint style
		/// lets OnPaint redraw the text without flicker.
		/// </summary>
		public PvTGsmMultiSlotResultDisplay()
		{
			// This call is required by the Windows.Forms designer.
			InitializeComponent();

            //***This Code must do Exception
            BackColor = MetricsBackColor;
            InitializeTextDisplay();
            //*****************************************

            //Create text fonts
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);  // increased drawing speed, reduced flicker.
            // These sizes are in the Font constructor's default unit. OnPaint uses the 14-size
            // fonts for the values.
            m_BigBoldTextFont = new Font("Arial", 17, FontStyle.Bold);
            m_MedBoldTextFont = new Font("Arial", 14, FontStyle.Bold);
            m_MedNormTextFont = new Font("Arial", 14, FontStyle.Regular);
            m_SmallNormTextFont = new Font("Arial", 12, FontStyle.Regular);
		}
        #endregion

        #region Public Method
        /// <summary>
        /// When disposing is true, the four fonts and any designer components are released, and the
        /// burst display list is emptied.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
                if (m_BigBoldTextFont != null)
                {
                    m_BigBoldTextFont.Dispose();
                }
                if (m_MedBoldTextFont != null)
                {
                    m_MedBoldTextFont.Dispose();
                }
                if (m_MedNormTextFont != null)
                {
                    m_MedNormTextFont.Dispose();
                }
                if (m_SmallNormTextFont != null)
                {
                    m_SmallNormTextFont.Dispose();
                }

                // Only empties the list. Each TextDisplay is dropped from it, not disposed here.
                if (m_BurstPowerDisplayArray != null)
                {
                    m_BurstPowerDisplayArray.Clear();
                }
			}
			// Always runs, whether or not disposing is true, so the base class can release its own
			// resources.
			base.Dispose( disposing );
		}
        #endregion

        #region Component Designer generated code
        /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_TimeslotOutputPwrLabel1 = new System.Windows.Forms.Label();
            this.m_TimeslotOutputPwrLabel2 = new System.Windows.Forms.Label();
            this.m_1stErrorPtLabel = new System.Windows.Forms.Label();
            this.m_BurstIndex0Label = new System.Windows.Forms.Label();
            this.m_BurstIndex1Label = new System.Windows.Forms.Label();
            this.m_BurstIndex2Label = new System.Windows.Forms.Label();
            this.m_BurstIndex3Label = new System.Windows.Forms.Label();
            this.m_BurstIndex4Label = new System.Windows.Forms.Label();
            this.m_BurstIndex5Label = new System.Windows.Forms.Label();
            this.m_BurstIndex6Label = new System.Windows.Forms.Label();
            this.m_BurstIndex7Label = new System.Windows.Forms.Label();
            this.m_PclLabel = new System.Windows.Forms.Label();
            this.m_AutoLabel = new System.Windows.Forms.Label();
            this.m_ModScheme0Label = new System.Windows.Forms.Label();
            this.m_HsrFilter = new System.Windows.Forms.Label();
            this.m_HsrFilterLabel = new System.Windows.Forms.Label();
            this.m_ModScheme1Label = new System.Windows.Forms.Label();
            this.m_ModScheme2Label = new System.Windows.Forms.Label();
            this.m_ModScheme3Label = new System.Windows.Forms.Label();
            this.m_ModScheme4Label = new System.Windows.Forms.Label();
            this.m_ModScheme5Label = new System.Windows.Forms.Label();
            this.m_ModScheme6Label = new System.Windows.Forms.Label();
            this.m_ModScheme7Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_TimeslotOutputPwrLabel1
            // 
            this.m_TimeslotOutputPwrLabel1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeslotOutputPwrLabel1.ForeColor = System.Drawing.Color.White;
            this.m_TimeslotOutputPwrLabel1.Location = new System.Drawing.Point(16, 16);
            this.m_TimeslotOutputPwrLabel1.Name = "m_TimeslotOutputPwrLabel1";
            this.m_TimeslotOutputPwrLabel1.Size = new System.Drawing.Size(274, 24);
            this.m_TimeslotOutputPwrLabel1.TabIndex = 2;
            this.m_TimeslotOutputPwrLabel1.Text = "Timeslot Output Pwr (dBm) ";
            // 
            // m_TimeslotOutputPwrLabel2
            // 
            this.m_TimeslotOutputPwrLabel2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeslotOutputPwrLabel2.ForeColor = System.Drawing.Color.White;
            this.m_TimeslotOutputPwrLabel2.Location = new System.Drawing.Point(296, 16);
            this.m_TimeslotOutputPwrLabel2.Name = "m_TimeslotOutputPwrLabel2";
            this.m_TimeslotOutputPwrLabel2.Size = new System.Drawing.Size(277, 24);
            this.m_TimeslotOutputPwrLabel2.TabIndex = 3;
            this.m_TimeslotOutputPwrLabel2.Text = "Timeslot Output Pwr (dBm)";
            // 
            // m_1stErrorPtLabel
            // 
            this.m_1stErrorPtLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_1stErrorPtLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_1stErrorPtLabel.ForeColor = System.Drawing.Color.White;
            this.m_1stErrorPtLabel.Location = new System.Drawing.Point(660, 16);
            this.m_1stErrorPtLabel.Name = "m_1stErrorPtLabel";
            this.m_1stErrorPtLabel.Size = new System.Drawing.Size(120, 23);
            this.m_1stErrorPtLabel.TabIndex = 10;
            this.m_1stErrorPtLabel.Text = "1st Error Pt";
            // 
            // m_BurstIndex0Label
            // 
            this.m_BurstIndex0Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex0Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex0Label.Location = new System.Drawing.Point(48, 48);
            this.m_BurstIndex0Label.Name = "m_BurstIndex0Label";
            this.m_BurstIndex0Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex0Label.TabIndex = 11;
            this.m_BurstIndex0Label.Text = "0";
            this.m_BurstIndex0Label.Click += new System.EventHandler(this.m_BurstIndex0Label_Click);
            // 
            // m_BurstIndex1Label
            // 
            this.m_BurstIndex1Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex1Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex1Label.Location = new System.Drawing.Point(48, 72);
            this.m_BurstIndex1Label.Name = "m_BurstIndex1Label";
            this.m_BurstIndex1Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex1Label.TabIndex = 12;
            this.m_BurstIndex1Label.Text = "1";
            // 
            // m_BurstIndex2Label
            // 
            this.m_BurstIndex2Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex2Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex2Label.Location = new System.Drawing.Point(48, 96);
            this.m_BurstIndex2Label.Name = "m_BurstIndex2Label";
            this.m_BurstIndex2Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex2Label.TabIndex = 13;
            this.m_BurstIndex2Label.Text = "2";
            // 
            // m_BurstIndex3Label
            // 
            this.m_BurstIndex3Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex3Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex3Label.Location = new System.Drawing.Point(48, 120);
            this.m_BurstIndex3Label.Name = "m_BurstIndex3Label";
            this.m_BurstIndex3Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex3Label.TabIndex = 14;
            this.m_BurstIndex3Label.Text = "3";
            // 
            // m_BurstIndex4Label
            // 
            this.m_BurstIndex4Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex4Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex4Label.Location = new System.Drawing.Point(328, 48);
            this.m_BurstIndex4Label.Name = "m_BurstIndex4Label";
            this.m_BurstIndex4Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex4Label.TabIndex = 15;
            this.m_BurstIndex4Label.Text = "4";
            // 
            // m_BurstIndex5Label
            // 
            this.m_BurstIndex5Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex5Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex5Label.Location = new System.Drawing.Point(328, 72);
            this.m_BurstIndex5Label.Name = "m_BurstIndex5Label";
            this.m_BurstIndex5Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex5Label.TabIndex = 16;
            this.m_BurstIndex5Label.Text = "5";
            // 
            // m_BurstIndex6Label
            // 
            this.m_BurstIndex6Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex6Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex6Label.Location = new System.Drawing.Point(328, 96);
            this.m_BurstIndex6Label.Name = "m_BurstIndex6Label";
            this.m_BurstIndex6Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex6Label.TabIndex = 17;
            this.m_BurstIndex6Label.Text = "6";
            // 
            // m_BurstIndex7Label
            // 
            this.m_BurstIndex7Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_BurstIndex7Label.ForeColor = System.Drawing.Color.White;
            this.m_BurstIndex7Label.Location = new System.Drawing.Point(328, 120);
            this.m_BurstIndex7Label.Name = "m_BurstIndex7Label";
            this.m_BurstIndex7Label.Size = new System.Drawing.Size(32, 24);
            this.m_BurstIndex7Label.TabIndex = 18;
            this.m_BurstIndex7Label.Text = "7";
            // 
            // m_PclLabel
            // 
            this.m_PclLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_PclLabel.ForeColor = System.Drawing.Color.White;
            this.m_PclLabel.Location = new System.Drawing.Point(584, 96);
            this.m_PclLabel.Name = "m_PclLabel";
            this.m_PclLabel.Size = new System.Drawing.Size(52, 24);
            this.m_PclLabel.TabIndex = 19;
            this.m_PclLabel.Text = "PCL:";
            // 
            // m_AutoLabel
            // 
            this.m_AutoLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_AutoLabel.ForeColor = System.Drawing.Color.White;
            this.m_AutoLabel.Location = new System.Drawing.Point(668, 96);
            this.m_AutoLabel.Name = "m_AutoLabel";
            this.m_AutoLabel.Size = new System.Drawing.Size(112, 24);
            this.m_AutoLabel.TabIndex = 20;
            this.m_AutoLabel.Text = "Auto Range";
            // 
            // m_ModScheme0Label
            // 
            this.m_ModScheme0Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme0Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme0Label.Location = new System.Drawing.Point(183, 48);
            this.m_ModScheme0Label.Name = "m_ModScheme0Label";
            this.m_ModScheme0Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme0Label.TabIndex = 21;
            this.m_ModScheme0Label.Text = "---";
            // 
            // m_HsrFilter
            // 
            this.m_HsrFilter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_HsrFilter.ForeColor = System.Drawing.Color.White;
            this.m_HsrFilter.Location = new System.Drawing.Point(701, 120);
            this.m_HsrFilter.Name = "m_HsrFilter";
            this.m_HsrFilter.Size = new System.Drawing.Size(79, 24);
            this.m_HsrFilter.TabIndex = 22;
            this.m_HsrFilter.Text = "---";
            // 
            // m_HsrFilterLabel
            // 
            this.m_HsrFilterLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_HsrFilterLabel.ForeColor = System.Drawing.Color.White;
            this.m_HsrFilterLabel.Location = new System.Drawing.Point(584, 120);
            this.m_HsrFilterLabel.Name = "m_HsrFilterLabel";
            this.m_HsrFilterLabel.Size = new System.Drawing.Size(115, 24);
            this.m_HsrFilterLabel.TabIndex = 23;
            this.m_HsrFilterLabel.Text = "HSR Filter:";
            // 
            // m_ModScheme1Label
            // 
            this.m_ModScheme1Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme1Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme1Label.Location = new System.Drawing.Point(183, 72);
            this.m_ModScheme1Label.Name = "m_ModScheme1Label";
            this.m_ModScheme1Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme1Label.TabIndex = 24;
            this.m_ModScheme1Label.Text = "---";
            // 
            // m_ModScheme2Label
            // 
            this.m_ModScheme2Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme2Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme2Label.Location = new System.Drawing.Point(183, 96);
            this.m_ModScheme2Label.Name = "m_ModScheme2Label";
            this.m_ModScheme2Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme2Label.TabIndex = 25;
            this.m_ModScheme2Label.Text = "---";
            // 
            // m_ModScheme3Label
            // 
            this.m_ModScheme3Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme3Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme3Label.Location = new System.Drawing.Point(183, 120);
            this.m_ModScheme3Label.Name = "m_ModScheme3Label";
            this.m_ModScheme3Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme3Label.TabIndex = 26;
            this.m_ModScheme3Label.Text = "---";
            // 
            // m_ModScheme4Label
            // 
            this.m_ModScheme4Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme4Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme4Label.Location = new System.Drawing.Point(463, 48);
            this.m_ModScheme4Label.Name = "m_ModScheme4Label";
            this.m_ModScheme4Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme4Label.TabIndex = 27;
            this.m_ModScheme4Label.Text = "---";
            // 
            // m_ModScheme5Label
            // 
            this.m_ModScheme5Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme5Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme5Label.Location = new System.Drawing.Point(463, 72);
            this.m_ModScheme5Label.Name = "m_ModScheme5Label";
            this.m_ModScheme5Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme5Label.TabIndex = 28;
            this.m_ModScheme5Label.Text = "---";
            // 
            // m_ModScheme6Label
            // 
            this.m_ModScheme6Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme6Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme6Label.Location = new System.Drawing.Point(463, 96);
            this.m_ModScheme6Label.Name = "m_ModScheme6Label";
            this.m_ModScheme6Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme6Label.TabIndex = 29;
            this.m_ModScheme6Label.Text = "---";
            // 
            // m_ModScheme7Label
            // 
            this.m_ModScheme7Label.Font = new System.Drawing.Font("Arial", 14.25F);
            this.m_ModScheme7Label.ForeColor = System.Drawing.Color.White;
            this.m_ModScheme7Label.Location = new System.Drawing.Point(463, 120);
            this.m_ModScheme7Label.Name = "m_ModScheme7Label";
            this.m_ModScheme7Label.Size = new System.Drawing.Size(120, 24);
            this.m_ModScheme7Label.TabIndex = 30;
            this.m_ModScheme7Label.Text = "---";
            // 
            // PvTGsmMultiSlotResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_ModScheme7Label);
            this.Controls.Add(this.m_ModScheme6Label);
            this.Controls.Add(this.m_ModScheme5Label);
            this.Controls.Add(this.m_ModScheme4Label);
            this.Controls.Add(this.m_ModScheme3Label);
            this.Controls.Add(this.m_ModScheme2Label);
            this.Controls.Add(this.m_ModScheme1Label);
            this.Controls.Add(this.m_HsrFilterLabel);
            this.Controls.Add(this.m_HsrFilter);
            this.Controls.Add(this.m_ModScheme0Label);
            this.Controls.Add(this.m_AutoLabel);
            this.Controls.Add(this.m_PclLabel);
            this.Controls.Add(this.m_BurstIndex7Label);
            this.Controls.Add(this.m_BurstIndex6Label);
            this.Controls.Add(this.m_BurstIndex5Label);
            this.Controls.Add(this.m_BurstIndex4Label);
            this.Controls.Add(this.m_BurstIndex3Label);
            this.Controls.Add(this.m_BurstIndex2Label);
            this.Controls.Add(this.m_BurstIndex1Label);
            this.Controls.Add(this.m_BurstIndex0Label);
            this.Controls.Add(this.m_1stErrorPtLabel);
            this.Controls.Add(this.m_TimeslotOutputPwrLabel2);
            this.Controls.Add(this.m_TimeslotOutputPwrLabel1);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PvTGsmMultiSlotResultDisplay";
            this.Size = new System.Drawing.Size(792, 175);
            this.ResumeLayout(false);

		}
		#endregion

        #region Private Method
        /// <summary>
        /// The assignment sits inside the delegate passed to SafeBeginInvoke. The new value is
        /// therefore applied when that helper runs the delegate, not necessarily before this method
        /// returns.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                t.Value = d;
            });
        }
        /// <summary>
        /// The flag is stored inside the delegate, and a repaint is requested so OnPaint can
        /// recompute the Auto Range label visibility.
        /// </summary>
        private void SetAutoOn(bool autoOn)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                m_AutoOn = autoOn;
                Invalidate(m_AutoLabel.Region);
            });
        }
        /// <summary>
        /// The flag feeds three visibility decisions in OnPaint, so a repaint is requested after it
        /// changes.
        /// </summary>
        private void SetPclOn(bool pclOn)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                m_PclOn = pclOn;
                Invalidate(m_PclLabel.Region);
            });
        }
        /// <summary>
        /// Both this flag and m_LimitTest feed the same condition in OnPaint, so each setter
        /// invalidates the first-error-point area.
        /// </summary>
        private void SetLimitsFail(bool limitsFail)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                m_LimitsFail = limitsFail;
                Invalidate(m_1stErrorPtLabel.Region);
            });
        }
        private void SetLimitTest(bool limitTest)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                m_LimitTest = limitTest;
                Invalidate(m_1stErrorPtLabel.Region);
            });
        }
        /// <summary>
        /// The text is shown as given. A null or empty filter simply replaces the initial "---".
        /// </summary>
        public void SetPulseShapeFilter(string filter)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                m_HsrFilter.Text = filter;
                Invalidate(m_HsrFilter.Region);
            });
        }
        /// <summary>
        /// A null array returns before anything is queued. Entries at index 8 and above fall to the
        /// default case and are ignored. A null entry leaves its label unchanged, so {"A", null,
        /// "B"} updates labels 0 and 2 and keeps label 1's old text. The delegate reads s when it
        /// runs, not when this method is called.
        /// </summary>
        public void SetModSchemeArray(string[] s)
        {
            if (s == null)
            {
                return;
            }

            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate
            {
                for (int i = 0; i < s.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            {
                                if (m_ModScheme0Label != null && s[0] != null)
                                {
                                    m_ModScheme0Label.Text = s[0];
                                    Invalidate(m_ModScheme0Label.Region);
                                }
                                break;
                            }
                        case 1:
                            {
                                if (m_ModScheme1Label != null && s[1] != null)
                                {
                                    m_ModScheme1Label.Text = s[1];
                                    Invalidate(m_ModScheme1Label.Region);
                                }
                                break;
                            }
                        case 2:
                            {
                                if (m_ModScheme2Label != null && s[2] != null)
                                {
                                    m_ModScheme2Label.Text = s[2];
                                    Invalidate(m_ModScheme2Label.Region);
                                }
                                break;
                            }
                        case 3:
                            {
                                if (m_ModScheme3Label != null && s[3] != null)
                                {
                                    m_ModScheme3Label.Text = s[3];
                                    Invalidate(m_ModScheme3Label.Region);
                                }
                                break;
                            }
                        case 4:
                            {
                                if (m_ModScheme4Label != null && s[4] != null)
                                {
                                    m_ModScheme4Label.Text = s[4];
                                    Invalidate(m_ModScheme4Label.Region);
                                }
                                break;
                            }
                        case 5:
                            {
                                if (m_ModScheme5Label != null && s[5] != null)
                                {
                                    m_ModScheme5Label.Text = s[5];
                                    Invalidate(m_ModScheme5Label.Region);
                                }
                                break;
                            }
                        case 6:
                            {
                                if (m_ModScheme6Label != null && s[6] != null)
                                {
                                    m_ModScheme6Label.Text = s[6];
                                    Invalidate(m_ModScheme6Label.Region);
                                }
                                break;
                            }
                        case 7:
                            {
                                if (m_ModScheme7Label != null && s[7] != null)
                                {
                                    m_ModScheme7Label.Text = s[7];
                                    Invalidate(m_ModScheme7Label.Region);
                                }
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            });
        }
        /// <summary>
        /// Returns right after the base paint if the window handle has not been created yet. Each
        /// TextDisplay is drawn onto e.Graphics, while the Label controls are only shown, hidden or
        /// recoloured.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Created)
                return;
            lock (m_lock)
            {
                // With m_MeasTime = 3 and m_Slottime = 1, slots 0–2 are visible, slot 1 is drawn
                // in aqua, 0 and 2 in white, and slots 3–7 are hidden.
                for (int i = 0; i < MAX_NUM_OF_BURSTS; ++i)
                {
                    TextDisplay t = m_BurstPowerDisplayArray[i] as TextDisplay;
                    if (t != null)
                    {
                        if (i < m_MeasTime)
                        {
                            t.Visible = true;
                            if (i == m_Slottime)
                            {
                                t.DrawString(e.Graphics, m_MedNormTextFont, PenBrushFontFactory.GetSolidBrush(MetricsAquaColor), AnnotationOn);
                            }
                            else
                            {
                                t.DrawString(e.Graphics, m_MedNormTextFont, WhiteBrush, AnnotationOn);
                            }
                        }
                        else
                        {
                            t.Visible = false;
                        }

                    }
                }
            }
            // The PCL value is drawn whenever m_PclOn is true. Its label also needs AnnotationOn.
            if (m_PclOn)
            {
                m_Pcl.Visible = true;
                m_Pcl.DrawString(e.Graphics, m_MedNormTextFont, WhiteBrush, AnnotationOn);
            }
            else
            {
                m_Pcl.Visible = false;
            }
            if (m_PclOn && AnnotationOn)
            {
                m_PclLabel.Visible = true;
            }
            else
            {
                m_PclLabel.Visible = false;
            }
            // The Auto Range label needs three conditions: PCL shown, auto on and annotations on.
            if (m_PclOn && m_AutoOn && AnnotationOn)
            {
                m_AutoLabel.Visible = true;
            }
            else
            {
                m_AutoLabel.Visible = false;
            }

            // The first-error-point value appears only when a limit test is running and it has
            // failed.
            if (m_LimitsFail && m_LimitTest)
            {
                m_1stErrorPt.Visible = true;
                m_1stErrorPt.DrawString(e.Graphics, m_MedBoldTextFont, WhiteBrush, AnnotationOn);
            }
            else
            {
                m_1stErrorPt.Visible = false;
            }

            // Every burst and scheme label is reset to white first, so the slot highlighted on the
            // previous paint loses its aqua. The switch below has no default, so m_Slottime
            // outside 0–7 leaves all of them white.
            m_BurstIndex0Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex1Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex2Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex3Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex4Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex5Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex6Label.ForeColor = MetricsWhiteColor;
            m_BurstIndex7Label.ForeColor = MetricsWhiteColor;
            m_ModScheme0Label.ForeColor = MetricsWhiteColor;
            m_ModScheme1Label.ForeColor = MetricsWhiteColor;
            m_ModScheme2Label.ForeColor = MetricsWhiteColor;
            m_ModScheme3Label.ForeColor = MetricsWhiteColor;
            m_ModScheme4Label.ForeColor = MetricsWhiteColor;
            m_ModScheme5Label.ForeColor = MetricsWhiteColor;
            m_ModScheme6Label.ForeColor = MetricsWhiteColor;
            m_ModScheme7Label.ForeColor = MetricsWhiteColor;
            switch (m_Slottime)
            {
                case 0:
                    if (m_BurstIndex0Label != null)
                    {
                        m_BurstIndex0Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme0Label != null)
                    {
                        m_ModScheme0Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 1:
                    if (m_BurstIndex1Label != null)
                    {
                        m_BurstIndex1Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme1Label != null)
                    {
                        m_ModScheme1Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 2:
                    if (m_BurstIndex2Label != null)
                    {
                        m_BurstIndex2Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme2Label != null)
                    {
                        m_ModScheme2Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 3:
                    if (m_BurstIndex3Label != null)
                    {
                        m_BurstIndex3Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme3Label != null)
                    {
                        m_ModScheme3Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 4:
                    if (m_BurstIndex4Label != null)
                    {
                        m_BurstIndex4Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme4Label != null)
                    {
                        m_ModScheme4Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 5:
                    if (m_BurstIndex5Label != null)
                    {
                        m_BurstIndex5Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme5Label != null)
                    {
                        m_ModScheme5Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 6:
                    if (m_BurstIndex6Label != null)
                    {
                        m_BurstIndex6Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme6Label != null)
                    {
                        m_ModScheme6Label.ForeColor = MetricsAquaColor;
                    }
                    break;
                case 7:
                    if (m_BurstIndex7Label != null)
                    {
                        m_BurstIndex7Label.ForeColor = MetricsAquaColor;
                    }

                    if (m_ModScheme7Label != null)
                    {
                        m_ModScheme7Label.ForeColor = MetricsAquaColor;
                    }
                    break;
            }
        }
        #endregion

        #region SCPI Method
        /// <summary>
        /// Rejects the call silently, keeping the previous state, if measTime is outside 0–8,
        /// burstPower is null, or burstPower holds fewer than measTime values. timeslotIndex is not
        /// range-checked. Example: measTime 2, timeslotIndex 0, {-12.5, -999} sets slot 0 to -12.5
        /// and slot 1 to NaN.
        /// </summary>
        public void SetMultiSlotBurst(int measTime, int timeslotIndex, double[] burstPower)
        {
            if (measTime < 0 || measTime > MAX_NUM_OF_BURSTS)
                return;

            if (burstPower == null)
                return;
            if (burstPower.Length < measTime)
                return;
       
            // The lock covers m_MeasTime and m_Slottime. The display values themselves are written
            // by the delegates that SetTextDisplayValue hands off.
            lock (m_lock)
            {
                m_MeasTime = measTime;
                m_Slottime = timeslotIndex;
            
                // Slots at measTime and above keep their old values. OnPaint hides them instead.
                for (int i = 0; i < measTime; ++i)
                {
                    TextDisplay t = m_BurstPowerDisplayArray[i] as TextDisplay;
                    if (t != null)
                    {
                        // A negative timeslot index blanks every shown slot to NaN, whatever
                        // burstPower holds.
                        if (m_Slottime < 0)
                        {
                            SetTextDisplayValue(t, Double.NaN);
                        }
                        else if (burstPower[i] != -999d)
                        {
                            SetTextDisplayValue(t, burstPower[i]);
                        }
                        else
                        {
                            SetTextDisplayValue(t, Double.NaN);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds eight left-aligned burst displays with "F2" format and "---" as their first text,
        /// placed by the two position helpers. It also builds the right-aligned first-error-point
        /// and PCL displays next to their labels.
        /// </summary>
        private void InitializeTextDisplay()
        {
            m_BurstPowerDisplayArray = new ArrayList();
            TextDisplay t;
            for (int i = 0; i < MAX_NUM_OF_BURSTS; ++i)
            {
                t = new TextDisplay("", "", GetXOfBurstPowerTextDisplay(i), GetYOfBurstPowerTextDisplay(i), 0, 0);
                (t as SimpleTextDisplay).TextAlign = StringAlignment.Near;
                t.FormatType = "F2";
                t.FormatedString = "---";
                m_BurstPowerDisplayArray.Add(t);
            }

            // The "ms" unit here is only the start value. Every FirstErrorPt assignment replaces
            // it through ConvertTimeUnit.
            m_1stErrorPt = new TextDisplay("", "ms", 720 + 40, 48, 0, 0);
            (m_1stErrorPt as SimpleTextDisplay).TextAlign = StringAlignment.Far;
            m_1stErrorPt.FormatType = "F2";
            m_1stErrorPt.FormatedString = "---";


            // Sits at x 664, y 96, on the PCL label's row. It uses "G2" format, unlike the "F2" of
            // the burst values.
            m_Pcl = new TextDisplay("", "", 584 + 80, 96, 0, 0);
            (m_Pcl as SimpleTextDisplay).TextAlign = StringAlignment.Far;
            m_Pcl.FormatType = "G2";
        }

        /// <summary>
        /// Indices 0–3 map to x 100 and indices 4–7 to x 380, that is 52 pixels right of the burst
        /// index labels at 48 and 328. Index 5 gives column 1, so x is 380. Any larger index also
        /// falls to 380.
        /// </summary>
        private int GetXOfBurstPowerTextDisplay(int index)
        {
            int column = index / 4;
            switch (column)
            {
                case 0:
                    return 48 + 52;
                case 1:
                default:
                    return 328 + 52;
            }
        }
        /// <summary>
        /// Rows repeat every four slots to match the label rows at 48, 72, 96 and 120. Index 6
        /// gives row 2, so y is 48 + 2 × 24 = 96.
        /// </summary>
        private int GetYOfBurstPowerTextDisplay(int index)
        {
            int row = index % 4;
            return 48 + row * 24;
        }
        #endregion

        #region Property Method
        /// <summary>
        /// The setter scales the value into a readable unit and writes the unit and scaled value
        /// straight onto m_1stErrorPt, then queues the same value again through
        /// SetTextDisplayValue. The getter therefore returns the scaled number: setting 0.0025
        /// stores unit "ms" and value 2.5, and reading back gives 2.5.
        /// </summary>
        public double FirstErrorPt
        {
            get
            {
                return m_1stErrorPt.Value;
            }
            set
            {
                m_1stErrorPt.Unit = ConvertTimeUnit(value);
                m_1stErrorPt.Value = ConvertTimeValue(value);
                SetTextDisplayValue(m_1stErrorPt, m_1stErrorPt.Value);
            }
        }
        /// <summary>
        /// The setter only queues the update, so the getter returns the new value only after that
        /// delegate has run.
        /// </summary>
        public double Pcl
        {
            get
            {
                return m_Pcl.Value;
            }
            set
            {
                SetTextDisplayValue(m_Pcl, value);
            }
        }
        /// <summary>
        /// The getter reads the stored flag directly, while the setter applies the change through
        /// SetAutoOn's delegate.
        /// </summary>
        public bool AutoOn
        {
            get
            {
                return m_AutoOn;
            }
            set
            {
                SetAutoOn(value);
            }
        }
        /// <summary>
        /// Reads and writes m_PclOn, the same flag that gates the PCL value, PCL label and Auto
        /// Range label in OnPaint.
        /// </summary>
        public bool IsMs
        {
            get
            {
                return m_PclOn;
            }
            set
            {
                SetPclOn(value);
            }
        }
        /// <summary>
        /// Combined with LimitTest in OnPaint to decide whether the first-error-point value is
        /// shown.
        /// </summary>
        public bool LimitsFail
        {
            get
            {
                return m_LimitsFail;
            }
            set
            {
                SetLimitsFail(value);
            }
        }
        /// <summary>
        /// The setter goes through SetLimitTest, so the flag changes only when its delegate runs.
        /// </summary>
        public bool LimitTest
        {
            get
            {
                return m_LimitTest;
            }
            set
            {
                SetLimitTest(value);
            }
        }
        #endregion

        #region Utility Method
        /// <summary>
        /// Picks the unit from the absolute value: 0 or above 1 gives "s", above 0.001 up to 1
        /// gives "ms", above 0.000001 up to 0.001 gives "μs", and anything smaller gives "ns". The
        /// boundaries fall to the smaller unit, so exactly 1 gives "ms" and exactly 0.001 gives
        /// "μs".
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string unit = "";

            double temp = Math.Abs(val);

            if (temp == 0d || temp > 1d)
            {
                unit = "s";
            }
            else if (temp > 0.001)
            {
                unit = "ms";
            }
            else if (temp > 0.000001)
            {
                unit = "μs";
            }
            else
            {
                unit = "ns";
            }

            return unit;
        }
        /// <summary>
        /// Uses the same branches as ConvertTimeUnit so value and unit always match, and keeps the
        /// sign because it scales val rather than temp. For example, 0.0005 gives 500 (μs), 1 gives
        /// 1000 (ms) and 5e-7 gives 500 (ns). NaN fails every comparison, so it reaches the last
        /// branch and stays NaN.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double sval = 0.0;

            double temp = Math.Abs(val);

            if (temp == 0d || temp > 1d)
            {
                sval = val;
            }
            else if (temp > 0.001)
            {
                sval = val / 0.001;
            }
            else if (temp > 0.000001)
            {
                sval = val / 0.000001;
            }
            else
            {
                sval = val / 0.000000001;
            }

            return sval;
        }
        #endregion

        /// <summary>
        /// Wired to m_BurstIndex0Label.Click in InitializeComponent. Its body is empty, so clicking
        /// that label has no effect.
        /// </summary>
        private void m_BurstIndex0Label_Click(object sender, EventArgs e)
        {

        }
    }
}
