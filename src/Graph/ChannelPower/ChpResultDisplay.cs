/*
 * Shows channel power and power spectral density results as large text on a black 800 by 176
 * panel. The designer code places four fixed labels. InitializeTextDisplay builds four text
 * displays at hard-coded pixel positions, and OnPaint draws them itself rather than hosting them
 * as child controls. Callers set values through the exposed TextDisplay objects or the IntegBw
 * setter, and toggle the red F markers with SetPowerFail and SetPSDFail.
 */
namespace Agilent.SA.Graph.ChannelPower
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for ChpResultDisplay.
    /// </summary>
    public class ChpResultDisplay : MetricsDisplayBase
    {
        private TextDisplay m_ChannelPower;
        private TextDisplay m_IntegBW;
        private TextDisplay m_PowerSpectralDensity;
        private SimpleTextDisplay m_PsdUnit;
        private System.Windows.Forms.Label ChPwrLabel;
        private System.Windows.Forms.Label PsdLabel;
        private System.Windows.Forms.Label PowerFail;
        private System.Windows.Forms.Label PSDFail;

#pragma warning disable 3104
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
#pragma warning restore 3104

        public ChpResultDisplay()
        {
            //// This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // OnPaint uses these four text displays without null checks, so they are built here in
            // the constructor before the control can be painted.
            InitializeTextDisplay();
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer makes all drawing happen in
            // OnPaint into an off-screen buffer, which avoids flicker when the results are redrawn
            // often.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.ChPwrLabel = new System.Windows.Forms.Label();
            this.PsdLabel = new System.Windows.Forms.Label();
            this.PowerFail = new System.Windows.Forms.Label();
            this.PSDFail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ChPwrLabel
            // 
            this.ChPwrLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChPwrLabel.ForeColor = System.Drawing.Color.White;
            this.ChPwrLabel.Location = new System.Drawing.Point(20, 20);
            this.ChPwrLabel.Name = "ChPwrLabel";
            this.ChPwrLabel.Size = new System.Drawing.Size(200, 30);
            this.ChPwrLabel.TabIndex = 1;
            this.ChPwrLabel.Text = "Channel Power";
            this.ChPwrLabel.Click += new System.EventHandler(this.avgPowLabel_Click);
            // 
            // PsdLabel
            // 
            this.PsdLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PsdLabel.ForeColor = System.Drawing.Color.White;
            this.PsdLabel.Location = new System.Drawing.Point(450, 20);
            this.PsdLabel.Name = "PsdLabel";
            this.PsdLabel.Size = new System.Drawing.Size(300, 30);
            this.PsdLabel.TabIndex = 2;
            this.PsdLabel.Text = "Power Spectral Density";
            // 
            // PowerFail
            // 
            this.PowerFail.BackColor = System.Drawing.Color.Transparent;
            this.PowerFail.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PowerFail.ForeColor = System.Drawing.Color.Red;
            this.PowerFail.Location = new System.Drawing.Point(390, 80);
            this.PowerFail.Name = "PowerFail";
            this.PowerFail.Size = new System.Drawing.Size(30, 30);
            this.PowerFail.TabIndex = 3;
            this.PowerFail.Text = "F";
            // 
            // PSDFail
            // 
            this.PSDFail.BackColor = System.Drawing.Color.Transparent;
            this.PSDFail.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PSDFail.ForeColor = System.Drawing.Color.Red;
            this.PSDFail.Location = new System.Drawing.Point(760, 80);
            this.PSDFail.Name = "PSDFail";
            this.PSDFail.Size = new System.Drawing.Size(30, 30);
            this.PSDFail.TabIndex = 4;
            this.PSDFail.Text = "F";
            // 
            // ChpResultDisplay
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.PSDFail);
            this.Controls.Add(this.PowerFail);
            this.Controls.Add(this.PsdLabel);
            this.Controls.Add(this.ChPwrLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ChpResultDisplay";
            this.Size = new System.Drawing.Size(800, 176);
            this.ResumeLayout(false);

        }
        #endregion
        protected virtual void InitializeTextDisplay()
        {
            //// Channel Power and PSD Result
            m_ChannelPower = new TextDisplay("", "", 245, 73);
            // Right alignment at x 245 ends the channel power number just left of the bandwidth
            // text, which starts left-aligned at x 250, so the two read as one line of the form
            // value / bandwidth Hz.
            m_ChannelPower.TextAlign = StringAlignment.Far;
            m_ChannelPower.UseExternalFormat = true;

            m_IntegBW = new TextDisplay("/", "Hz", 250, 80);
            m_IntegBW.TextAlign = StringAlignment.Near;

            m_PowerSpectralDensity = new TextDisplay("", "", 690, 73);
            m_PowerSpectralDensity.TextAlign = StringAlignment.Far;
            m_PowerSpectralDensity.UseExternalFormat = true;

            // Same pairing for the PSD: the value is right-aligned to end near x 690, and the unit
            // text starts at x 695.
            m_PsdUnit = new SimpleTextDisplay("/Hz", 695, 80);
            m_PsdUnit.TextAlign = StringAlignment.Near;
        }
        protected override void  OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Created is false until the window handle exists, so painting is skipped before then.
            if (this.Created)
            {
                // Values use a 24 point font, and the bandwidth and unit suffixes use 18 point.
                Font markersFont = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
                Font otherFont = PenBrushFontFactory.GetFont("Arial", 18, FontStyle.Bold);

                m_ChannelPower.DrawString(e.Graphics, markersFont, this.WhiteBrush, this.AnnotationOn);
                m_IntegBW.DrawString(e.Graphics, otherFont, this.WhiteBrush, this.AnnotationOn);
                m_PowerSpectralDensity.DrawString(e.Graphics, markersFont, this.WhiteBrush, this.AnnotationOn);
                m_PsdUnit.DrawString(e.Graphics, otherFont, this.WhiteBrush, this.AnnotationOn);
            }
        }

        protected void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The assignment is wrapped in a delegate and handed, together with this control, to
            // ControlsHelper.SafeBeginInvoke instead of being done inline.
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(
                this,
                (MethodInvoker)delegate
            {
                t.Value = d;
            }
            );
        }

        private void avgPowLabel_Click(object sender, System.EventArgs e)
        {

        }

        public TextDisplay ChannelPower
        {
            get
            {
                return m_ChannelPower;
            }
        }
        /// <summary>
        /// The setter goes through SetTextDisplayValue, while the getter reads m_IntegBW directly
        /// and IntegBwUnit writes the unit directly.
        /// </summary>
        public double IntegBw
        {
            get
            {
                return m_IntegBW.Value;
            }
            set
            {
                this.SetTextDisplayValue(m_IntegBW, value);
            }
        }
        public string IntegBwUnit
        {
            get
            {
                return m_IntegBW.Unit;
            }
            set
            {
                m_IntegBW.Unit = value;
            }
        }
        public TextDisplay PowerSpectralDensity
        {
            get
            {
                return m_PowerSpectralDensity;
            }
        }
        /// <summary>
        /// The unit text is kept in the SimpleTextDisplay's Name, which starts as /Hz, so replacing
        /// it replaces the whole suffix.
        /// </summary>
        public string PsdUnit
        {
            get
            {
                return m_PsdUnit.Name;
            }
            set
            {
                m_PsdUnit.Name = value;
            }
        }
        /// <summary>
        /// Write-only switch: true shows a red F, and false clears the text and sets the colour to
        /// black, the panel background. The designer starts the label showing F, so it stays
        /// visible until this is set to false.
        /// </summary>
        public bool SetPowerFail
        {
            set
            {
                if (value == true)
                {
                    this.PowerFail.Text = "F";
                    this.PowerFail.ForeColor = Color.Red;
                }
                else
                {
                    this.PowerFail.Text = "";
                    this.PowerFail.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Works like SetPowerFail, but for the PSD marker at x 760.
        /// </summary>
        public bool SetPSDFail
        {
            set
            {
                if (value == true)
                {
                    this.PSDFail.Text = "F";
                    this.PSDFail.ForeColor = Color.Red;
                }
                else
                {
                    this.PSDFail.Text = "";
                    this.PSDFail.ForeColor = Color.Black;
                }
            }
        }
    }
}
