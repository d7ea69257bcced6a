/*
 * A WinForms user control that shows eight power-versus-time burst results: mean power, burst
 * width, ramp-up and ramp-down times, and the start and stop levels of each ramp. The text labels
 * are child controls built in InitializeComponent. The numeric values are TextDisplay objects that
 * OnPaint draws itself, using two fonts the control creates and later disposes. Each write-only
 * property takes a raw result, scales times from seconds to ms or µs, and treats -999 as "no
 * result". It then calls SetTextDisplayValue, which applies the change inside a MethodInvoker
 * handed to SafeBeginInvoke and repaints only when the shown state differs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Agilent.SA.Vxd;
using Agilent.SA.Physics.StandardUtils;
using Agilent.UXD.Framework.FrameworkView;
using Agilent.UXD.Framework.FrameworkView.Implementation;
using Agilent.UXD.Framework.FrameworkView.Command;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Numeric result display of metrics for waveform calculations.
    /// </summary>
    public class PvTNumericResultDisplayWlan : MetricsDisplayBase
    {
        #region Private Member Variables

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These displays are not child controls, so nothing shows them unless OnPaint draws each
        /// one explicitly.
        /// </summary>
        TextDisplay m_MeanPower_TxtDsply;
        TextDisplay m_BurstWidthTime_TxtDsply;
        TextDisplay m_RampUpTime_TxtDsply;
        TextDisplay m_RampDownTime_TxtDsply;
        TextDisplay m_PowerOnStartLevel_TxtDsply;
        TextDisplay m_PowerOnStopLevel_TxtDsply;
        TextDisplay m_PowerDownStartLevel_TxtDsply;
        TextDisplay m_PowerDownStopLevel_TxtDsply;

        /// <summary>
        /// These fonts are owned by this control and released in Dispose. The large one is used for
        /// mean power and burst width, the small one for the ramp values.
        /// </summary>
        private Font m_AnnotFontLarge;
        private Font m_AnnotFontSmall;

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        private const int m_NumOfColumns = 3;
        /// <summary>
        /// Bound in the constructor to the two setter methods below, whose signatures match the
        /// private delegate types.
        /// </summary>
        private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
        private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;

        private System.Windows.Forms.Label m_MeanPower_Lbl;
        private System.Windows.Forms.Label m_BurstWidth_Lbl;
        private System.Windows.Forms.Label m_RampUp_Lbl;
        private System.Windows.Forms.Label m_RampDown_Lbl;
        private System.Windows.Forms.Label m_PowerOnRamp_Lbl;
        private System.Windows.Forms.Label m_PowerDownRamp_Lbl;
        private System.Windows.Forms.Label m_PowerOnStartLevel_Lbl;
        private System.Windows.Forms.Label m_PowerOnStopLevel_Lbl;
        private System.Windows.Forms.Label m_PowerDownStartLevel_Lbl;
        private System.Windows.Forms.Label m_PowerDownStopLevel_Lbl;
        #endregion
        #region Constructor/Dispose

        /// <summary>
        /// Constructor for PvTNumericResultDisplayWlan Control
        /// </summary>
        public PvTNumericResultDisplayWlan()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets BackColor to black; this line replaces
            // that with the base class's metrics color.
            this.BackColor = this.MetricsBackColor;

            // User painting with double buffering lets the Invalidate calls from the setters
            // redraw the hand-drawn values in one buffered pass.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);

            m_AnnotFontLarge = new System.Drawing.Font("Arial", 14, FontStyle.Regular);
            m_AnnotFontSmall = new System.Drawing.Font("Arial", 12, FontStyle.Regular);

            // The numeric arguments line up with the labels' rows (y = 1, 95, 125, 155), placing
            // each value beside its label. Every display starts in external-format mode showing
            // "---" until a valid value arrives.
            m_MeanPower_TxtDsply = new TextDisplay("", "dBm", 140, 1, 140, 23);
            m_MeanPower_TxtDsply.TextAlign = StringAlignment.Far;
            m_MeanPower_TxtDsply.UseExternalFormat = true;
            m_MeanPower_TxtDsply.FormatedString = "---";
            m_MeanPower_TxtDsply.FormatType = "F3";

            m_RampUpTime_TxtDsply = new TextDisplay("", "µs", 60, 95, 140, 23);
            m_RampUpTime_TxtDsply.TextAlign = StringAlignment.Far;
            m_RampUpTime_TxtDsply.UseExternalFormat = true;
            m_RampUpTime_TxtDsply.FormatedString = "---";
            m_RampUpTime_TxtDsply.FormatType = "F3";

            m_PowerOnStartLevel_TxtDsply = new TextDisplay("", "dBm", 60, 125, 140, 23);
            m_PowerOnStartLevel_TxtDsply.TextAlign = StringAlignment.Far;
            m_PowerOnStartLevel_TxtDsply.UseExternalFormat = true;
            m_PowerOnStartLevel_TxtDsply.FormatedString = "---";
            m_PowerOnStartLevel_TxtDsply.FormatType = "F3";

            m_PowerOnStopLevel_TxtDsply = new TextDisplay("", "dBm", 60, 155, 140, 23);
            m_PowerOnStopLevel_TxtDsply.TextAlign = StringAlignment.Far;
            m_PowerOnStopLevel_TxtDsply.UseExternalFormat = true;
            m_PowerOnStopLevel_TxtDsply.FormatedString = "---";
            m_PowerOnStopLevel_TxtDsply.FormatType = "F3";

            // The right-hand column starts at x = 570 with width 110, against 140 for the left
            // column, so its values sit to the right of the 456-pixel labels.
            m_RampDownTime_TxtDsply = new TextDisplay("", "µs", 570, 95, 110, 23);
            m_RampDownTime_TxtDsply.TextAlign = StringAlignment.Far;
            m_RampDownTime_TxtDsply.UseExternalFormat = true;
            m_RampDownTime_TxtDsply.FormatedString = "---";
            m_RampDownTime_TxtDsply.FormatType = "F3";

            m_PowerDownStartLevel_TxtDsply = new TextDisplay("", "dBm", 570, 125, 110, 23);
            m_PowerDownStartLevel_TxtDsply.TextAlign = StringAlignment.Far;
            m_PowerDownStartLevel_TxtDsply.UseExternalFormat = true;
            m_PowerDownStartLevel_TxtDsply.FormatedString = "---";
            m_PowerDownStartLevel_TxtDsply.FormatType = "F3";

            m_PowerDownStopLevel_TxtDsply = new TextDisplay("", "dBm", 570, 155, 110, 23);
            m_PowerDownStopLevel_TxtDsply.TextAlign = StringAlignment.Far;
            m_PowerDownStopLevel_TxtDsply.UseExternalFormat = true;
            m_PowerDownStopLevel_TxtDsply.FormatedString = "---";
            m_PowerDownStopLevel_TxtDsply.FormatType = "F3";

            // Burst width is shown in ms, while the two ramp times are shown in µs; the matching
            // scaling happens in the setters.
            m_BurstWidthTime_TxtDsply = new TextDisplay("", "ms", 590, 1, 140, 23);
            m_BurstWidthTime_TxtDsply.TextAlign = StringAlignment.Far;
            m_BurstWidthTime_TxtDsply.UseExternalFormat = true;
            m_BurstWidthTime_TxtDsply.FormatedString = "---";
            m_BurstWidthTime_TxtDsply.FormatType = "F3";

            m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);
            m_SetTextDisplayValue_Delegate = new SetTextDisplayValue_Delegate(SetTextDisplayValue);
        }        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the owned fonts and designer components released;
            // the base call runs in both cases.
            if (disposing)
            {
                if (m_AnnotFontLarge != null)
                    m_AnnotFontLarge.Dispose();
                if (m_AnnotFontSmall != null)
                    m_AnnotFontSmall.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Initialize and create all controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_MeanPower_Lbl = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.m_BurstWidth_Lbl = new System.Windows.Forms.Label();
            this.m_RampUp_Lbl = new System.Windows.Forms.Label();
            this.m_RampDown_Lbl = new System.Windows.Forms.Label();
            this.m_PowerOnRamp_Lbl = new System.Windows.Forms.Label();
            this.m_PowerDownRamp_Lbl = new System.Windows.Forms.Label();
            this.m_PowerOnStartLevel_Lbl = new System.Windows.Forms.Label();
            this.m_PowerOnStopLevel_Lbl = new System.Windows.Forms.Label();
            this.m_PowerDownStartLevel_Lbl = new System.Windows.Forms.Label();
            this.m_PowerDownStopLevel_Lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_MeanPower_Lbl
            // 
            this.m_MeanPower_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MeanPower_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_MeanPower_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_MeanPower_Lbl.Location = new System.Drawing.Point(0, 1);
            this.m_MeanPower_Lbl.Name = "m_MeanPower_Lbl";
            this.m_MeanPower_Lbl.Size = new System.Drawing.Size(127, 23);
            this.m_MeanPower_Lbl.TabIndex = 0;
            this.m_MeanPower_Lbl.Text = "Mean Power:";
            // 
            // m_BurstWidth_Lbl
            // 
            this.m_BurstWidth_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_BurstWidth_Lbl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_BurstWidth_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_BurstWidth_Lbl.Location = new System.Drawing.Point(456, 1);
            this.m_BurstWidth_Lbl.Name = "m_BurstWidth_Lbl";
            this.m_BurstWidth_Lbl.Size = new System.Drawing.Size(128, 23);
            this.m_BurstWidth_Lbl.TabIndex = 1;
            this.m_BurstWidth_Lbl.Text = "Burst Width:";
            // 
            // m_PowerOnRamp_Lbl
            // 
            this.m_PowerOnRamp_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerOnRamp_Lbl.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.m_PowerOnRamp_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerOnRamp_Lbl.Location = new System.Drawing.Point(0, 45);
            this.m_PowerOnRamp_Lbl.Name = "m_PowerOnRamp_Lbl";
            this.m_PowerOnRamp_Lbl.Size = new System.Drawing.Size(216, 60);
            this.m_PowerOnRamp_Lbl.TabIndex = 2;
            this.m_PowerOnRamp_Lbl.Text = "Power-On Ramp";
            // 
            // m_PowerDownRamp_Lbl
            // 
            this.m_PowerDownRamp_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerDownRamp_Lbl.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.m_PowerDownRamp_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerDownRamp_Lbl.Location = new System.Drawing.Point(456, 45);
            this.m_PowerDownRamp_Lbl.Name = "m_PowerDownRamp_Lbl";
            this.m_PowerDownRamp_Lbl.Size = new System.Drawing.Size(250, 60);
            this.m_PowerDownRamp_Lbl.TabIndex = 3;
            this.m_PowerDownRamp_Lbl.Text = "Power-Down Ramp";
            // 
            // m_RampUp_Lbl
            // 
            this.m_RampUp_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_RampUp_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_RampUp_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_RampUp_Lbl.Location = new System.Drawing.Point(0, 95);
            this.m_RampUp_Lbl.Name = "m_RampUp_Lbl";
            this.m_RampUp_Lbl.Size = new System.Drawing.Size(160, 23);
            this.m_RampUp_Lbl.TabIndex = 4;
            this.m_RampUp_Lbl.Text = "Ramp Up Time:";
            // 
            // m_PowerOnStartLevel_Lbl
            // 
            this.m_PowerOnStartLevel_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerOnStartLevel_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_PowerOnStartLevel_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerOnStartLevel_Lbl.Location = new System.Drawing.Point(0, 125);
            this.m_PowerOnStartLevel_Lbl.Name = "m_PowerOnStartLevel_Lbl";
            this.m_PowerOnStartLevel_Lbl.Size = new System.Drawing.Size(140, 23);
            this.m_PowerOnStartLevel_Lbl.TabIndex = 5;
            this.m_PowerOnStartLevel_Lbl.Text = "Start Level:";
            // 
            // m_PowerOnStopLevel_Lbl
            // 
            this.m_PowerOnStopLevel_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerOnStopLevel_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_PowerOnStopLevel_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerOnStopLevel_Lbl.Location = new System.Drawing.Point(0, 155);
            this.m_PowerOnStopLevel_Lbl.Name = "m_PowerOnStartLevel_Lbl";
            this.m_PowerOnStopLevel_Lbl.Size = new System.Drawing.Size(140, 23);
            this.m_PowerOnStopLevel_Lbl.TabIndex = 6;
            this.m_PowerOnStopLevel_Lbl.Text = "Stop Level:";
            // 
            // m_RampDown_Lbl
            // 
            this.m_RampDown_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_RampDown_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_RampDown_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_RampDown_Lbl.Location = new System.Drawing.Point(456, 95);
            this.m_RampDown_Lbl.Name = "m_RampDown_Lbl";
            this.m_RampDown_Lbl.Size = new System.Drawing.Size(180, 23);
            this.m_RampDown_Lbl.TabIndex = 7;
            this.m_RampDown_Lbl.Text = "Ramp Down Time:";
            // 
            // m_PowerDownStartLevel_Lbl
            // 
            this.m_PowerDownStartLevel_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerDownStartLevel_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_PowerDownStartLevel_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerDownStartLevel_Lbl.Location = new System.Drawing.Point(456, 125);
            this.m_PowerDownStartLevel_Lbl.Name = "m_PowerDownStartLevel_Lbl";
            this.m_PowerDownStartLevel_Lbl.Size = new System.Drawing.Size(140, 23);
            this.m_PowerDownStartLevel_Lbl.TabIndex = 8;
            this.m_PowerDownStartLevel_Lbl.Text = "Start Level:";
            // 
            // m_PowerDownStopLevel_Lbl
            // 
            this.m_PowerDownStopLevel_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_PowerDownStopLevel_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.m_PowerDownStopLevel_Lbl.ForeColor = System.Drawing.Color.White;
            this.m_PowerDownStopLevel_Lbl.Location = new System.Drawing.Point(456, 155);
            this.m_PowerDownStopLevel_Lbl.Name = "m_PowerDownStopLevel_Lbl";
            this.m_PowerDownStopLevel_Lbl.Size = new System.Drawing.Size(140, 23);
            this.m_PowerDownStopLevel_Lbl.TabIndex = 9;
            this.m_PowerDownStopLevel_Lbl.Text = "Stop Level:";
            // 
            // PvTNumericResultDisplayWlan
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.m_RampDown_Lbl);
            this.Controls.Add(this.m_RampUp_Lbl);
            this.Controls.Add(this.m_BurstWidth_Lbl);
            this.Controls.Add(this.m_MeanPower_Lbl);
            this.Controls.Add(this.m_PowerOnRamp_Lbl);
            this.Controls.Add(this.m_PowerDownRamp_Lbl);
            this.Controls.Add(this.m_PowerOnStartLevel_Lbl);
            this.Controls.Add(this.m_PowerOnStopLevel_Lbl);
            this.Controls.Add(this.m_PowerDownStartLevel_Lbl);
            this.Controls.Add(this.m_PowerDownStopLevel_Lbl);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PvTNumericResultDisplayWlan";
            this.Size = new System.Drawing.Size(856, 208);
            this.ResumeLayout(false);

        }
        #endregion
        #region Base Class Overrides
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Created is false until the window handle exists, so no values are drawn before then.
            if (this.Created)
            {
                // the Data Values
                Graphics g = e.Graphics;
                // Mean power and burst width get the 14-point font to match their bold headline
                // labels; the other six use the 12-point font.
                m_MeanPower_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
                m_BurstWidthTime_TxtDsply.DrawString(g, m_AnnotFontLarge, WhiteBrush, AnnotationOn);
                m_RampUpTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
                m_RampDownTime_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
                m_PowerOnStartLevel_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
                m_PowerOnStopLevel_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
                m_PowerDownStartLevel_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
                m_PowerDownStopLevel_TxtDsply.DrawString(g, m_AnnotFontSmall, WhiteBrush, AnnotationOn);
            }
        }
        /// <summary>
        /// The empty override does not call base.OnResize, so nothing in the base chain runs on
        /// resize and the fixed coordinates stay as laid out.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {

        }
        #endregion

        #region Member Functions to Set Values of Displays

        private void SetSimpleTextDisplayValue(SimpleTextDisplay t, String s)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate()
            {
                // The name is assigned and a repaint requested only when the text actually
                // changes, which avoids redundant repaints for repeated values.
                if (s != t.Name)
                {
                    t.Name = s;
                    Invalidate(false);
                }
            }));
        }


        private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate()
            {
                // A display showing a number has UseExternalFormat false, so !UseExternalFormat
                // means "currently valid". The body runs when validity flips or the number
                // differs. For example, a display showing "---" that receives a valid 2.5 gives
                // true != false and updates; receiving a valid 2.5 again gives false on both tests
                // and skips the repaint.
                if (valid != !t.UseExternalFormat || d != t.Value)
                {
                    if (valid)
                    {
                        // Clearing external format makes the display show Value rather than
                        // FormatedString.
                        t.UseExternalFormat = false;
                        t.Value = d;
                    }
                    else
                    {
                        // An invalid result leaves Value untouched and switches the display back
                        // to the "---" placeholder.
                        t.UseExternalFormat = true;
                        t.FormatedString = "---";
                    }
                    Invalidate(false);
                }
            }));

        }
        #endregion

        #region Annotation Values Interface
        /// <summary>
        /// The delegate types only mirror the setter signatures; the properties below call the
        /// setters directly.
        /// </summary>
        private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, String s);
        private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);

        public double MeanPowerAnnotValue
        {
            set
            {
                // -999 is the "no result" marker; any other value, including 0, is treated as
                // valid.
                SetTextDisplayValue(m_MeanPower_TxtDsply, value, value == -999d ? false : true);
            }
        }
        public double BurstWidthTimeAnnotValue
        {
            set
            {
                // The sentinel is tested on the unscaled value, because -999 s scaled would be
                // -999000. For example, 0.000312 s becomes 0.312 on the ms display.
                double tmp = value * 1000;//convert from second to millisecond
                SetTextDisplayValue(m_BurstWidthTime_TxtDsply, tmp, value == -999d ? false : true);
            }
        }
        public double RampUpTimeAnnotValue
        {
            set
            {
                // Seconds are scaled to µs; for example, 2.5e-6 s becomes 2.5 on the display.
                double tmp = value * 1000000;//convert from second to us.
                SetTextDisplayValue(m_RampUpTime_TxtDsply, tmp, value == -999d ? false : true);
			}
        }
        public double PowerOnStartLevelAnnotValue
        {
            set
            {
                // Levels are passed through unscaled, since the display's unit is already dBm.
                SetTextDisplayValue(m_PowerOnStartLevel_TxtDsply, value, value == -999d ? false : true);
            }
        }

        public double PowerOnStopLevelAnnotValue
        {
            set
            {
                SetTextDisplayValue(m_PowerOnStopLevel_TxtDsply, value, value == -999d ? false : true);
            }
        }

        public double RampDownTimeAnnotValue
        {
            set
            {
                // The same µs scaling as ramp-up, with the sentinel again checked on the raw
                // seconds value.
                double tmp = value * 1000000;//convert from second to us.
                SetTextDisplayValue(m_RampDownTime_TxtDsply, tmp, value == -999d ? false : true);
            }
        }

        public double PowerDownStartLevelAnnotValue
        {
            set
            {
                // The power-down levels follow the same rule as the power-on levels: unscaled dBm,
                // with -999 shown as "---".
                SetTextDisplayValue(m_PowerDownStartLevel_TxtDsply, value, value == -999d ? false : true);
            }
        }

        public double PowerDownStopLevelAnnotValue
        {
            set
            {
                SetTextDisplayValue(m_PowerDownStopLevel_TxtDsply, value, value == -999d ? false : true);
            }
        }
        #endregion
    }
}
