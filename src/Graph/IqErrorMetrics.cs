/*
 * Shows a black panel of IQ error metrics: the designer lays out a left column of white bold
 * labels, and the constructor places a text value to the right of each label. OnPaint draws every
 * value on each paint using a bold 14-point font. Callers update the values through the exposed
 * TextDisplay objects. The tDPCH and tHS-DPCCH labels share one position, with the second hidden
 * by default, so callers choose which one shows through the label properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Xsa.Presentation.DrawEngineBase;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Service;
using Agilent.SA.Application.main;
using Agilent.SA.DataCom;
using Agilent.SA.DataProcessing;
using Agilent.SA.DataProcessing.IQAnalysisEngine.Description;
using Keysight.Ccl.Api.UI.Scpi;
using Agilent.SA.Utils;
using Agilent.SA.Dsp.IQ;
using Agilent.SA.Licensing;
using Agilent.SA.Dsp.Common;
using Agilent.SA.Resources;

namespace Agilent.SA.Graph
{
    public class IqErrorMetrics : MetricsDisplayBase
    {

        private System.Windows.Forms.Label m_labelCode;

        private System.Windows.Forms.Label m_labelEvmRms;

        private System.Windows.Forms.Label m_labelEvmPeak;

        private System.Windows.Forms.Label m_labelMagError;

        private System.Windows.Forms.Label m_labelPhaseError;

        private System.Windows.Forms.Label m_labelTotalPower;

        private System.Windows.Forms.Label m_labelChannelPower;

        private System.Windows.Forms.Label m_labelTDpch;

        private TextDisplay m_valueSymbsAndSlot;
        private TextDisplay m_valueCode;
        private TextDisplay m_valueEvmRms;
        private TextDisplay m_valueEvmPeak;
        private TextDisplay m_valueMagError;
        private TextDisplay m_valuePhaseError;
        private TextDisplay m_valueTotalPower;
        private TextDisplay m_valueChannelPower;
        private TextDisplay m_valueTau;
        private System.Windows.Forms.Label m_labelTHSDpcch;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public IqErrorMetrics()
        {
            InitializeComponent();
            // Double buffering with all painting done in WM_PAINT lets OnPaint redraw the values
            // without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            int offsetX = 10;
            int offsetY = 25;
            // The magnitude-error label is the widest label on the value rows, so all values start
            // after it: 16 + 176 + 10 = 202. The code row is narrower: 16 + 64 + 10 = 90.
            int valueColX = m_labelMagError.Location.X + m_labelMagError.Size.Width + offsetX;
            int value1ColX = m_labelCode.Location.X + m_labelCode.Size.Width + offsetX;

            m_valueCode = new TextDisplay("","", value1ColX, m_labelCode.Location.Y);
            // Placed one 25-pixel row below the code value, at Y 41, in the narrow code column.
            m_valueSymbsAndSlot = new TextDisplay("", "", value1ColX, m_labelCode.Location.Y + offsetY);
            m_valueEvmRms = new TextDisplay("", "% rms", valueColX, m_labelEvmRms.Location.Y);
            m_valueEvmPeak = new TextDisplay("", "% pk", valueColX, m_labelEvmPeak.Location.Y);
            m_valueMagError = new TextDisplay("", "% rms", valueColX, m_labelMagError.Location.Y);
            m_valuePhaseError = new TextDisplay("", "° rms", valueColX, m_labelPhaseError.Location.Y);
            m_valueTotalPower = new TextDisplay("", "dBm", valueColX, m_labelTotalPower.Location.Y);
            m_valueChannelPower = new TextDisplay("", "dBc", valueColX, m_labelChannelPower.Location.Y);
            // Shares row Y 260 with the tDPCH label and with the hidden tHS-DPCCH label at the
            // same location.
            m_valueTau = new TextDisplay("", "", valueColX, m_labelTDpch.Location.Y);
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
        private void InitializeComponent()
        {
            this.m_labelEvmRms = new System.Windows.Forms.Label();
            this.m_labelCode = new System.Windows.Forms.Label();
            this.m_labelEvmPeak = new System.Windows.Forms.Label();
            this.m_labelMagError = new System.Windows.Forms.Label();
            this.m_labelPhaseError = new System.Windows.Forms.Label();
            this.m_labelTotalPower = new System.Windows.Forms.Label();
            this.m_labelChannelPower = new System.Windows.Forms.Label();
            this.m_labelTDpch = new System.Windows.Forms.Label();
            this.m_labelTHSDpcch = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_labelEvmRms
            // 
            this.m_labelEvmRms.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelEvmRms.ForeColor = System.Drawing.Color.White;
            this.m_labelEvmRms.Location = new System.Drawing.Point(16, 80);
            this.m_labelEvmRms.Name = "m_labelEvmRms";
            this.m_labelEvmRms.Size = new System.Drawing.Size(120, 24);
            this.m_labelEvmRms.TabIndex = 1;
            this.m_labelEvmRms.Text = "RMS EVM:";
            // 
            // m_labelCode
            // 
            this.m_labelCode.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelCode.ForeColor = System.Drawing.Color.White;
            this.m_labelCode.Location = new System.Drawing.Point(16, 16);
            this.m_labelCode.Name = "m_labelCode";
            this.m_labelCode.Size = new System.Drawing.Size(64, 23);
            this.m_labelCode.TabIndex = 2;
            this.m_labelCode.Text = "Code:";
            // 
            // m_labelEvmPeak
            // 
            this.m_labelEvmPeak.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelEvmPeak.ForeColor = System.Drawing.Color.White;
            this.m_labelEvmPeak.Location = new System.Drawing.Point(16, 110);
            this.m_labelEvmPeak.Name = "m_labelEvmPeak";
            this.m_labelEvmPeak.Size = new System.Drawing.Size(104, 24);
            this.m_labelEvmPeak.TabIndex = 3;
            this.m_labelEvmPeak.Text = "Pk EVM:";
            // 
            // m_labelMagError
            // 
            this.m_labelMagError.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelMagError.ForeColor = System.Drawing.Color.White;
            this.m_labelMagError.Location = new System.Drawing.Point(16, 140);
            this.m_labelMagError.Name = "m_labelMagError";
            this.m_labelMagError.Size = new System.Drawing.Size(176, 24);
            this.m_labelMagError.TabIndex = 4;
            this.m_labelMagError.Text = "Magnitude Error:";
            // 
            // m_labelPhaseError
            // 
            this.m_labelPhaseError.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelPhaseError.ForeColor = System.Drawing.Color.White;
            this.m_labelPhaseError.Location = new System.Drawing.Point(16, 170);
            this.m_labelPhaseError.Name = "m_labelPhaseError";
            this.m_labelPhaseError.Size = new System.Drawing.Size(144, 24);
            this.m_labelPhaseError.TabIndex = 5;
            this.m_labelPhaseError.Text = "Phase Error:";
            // 
            // m_labelTotalPower
            // 
            this.m_labelTotalPower.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelTotalPower.ForeColor = System.Drawing.Color.White;
            this.m_labelTotalPower.Location = new System.Drawing.Point(16, 200);
            this.m_labelTotalPower.Name = "m_labelTotalPower";
            this.m_labelTotalPower.Size = new System.Drawing.Size(144, 24);
            this.m_labelTotalPower.TabIndex = 6;
            this.m_labelTotalPower.Text = "Total Power:";
            // 
            // m_labelChannelPower
            // 
            this.m_labelChannelPower.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelChannelPower.ForeColor = System.Drawing.Color.White;
            this.m_labelChannelPower.Location = new System.Drawing.Point(16, 230);
            this.m_labelChannelPower.Name = "m_labelChannelPower";
            this.m_labelChannelPower.Size = new System.Drawing.Size(168, 24);
            this.m_labelChannelPower.TabIndex = 7;
            this.m_labelChannelPower.Text = "Channel Power:";
            // 
            // m_labelTDpch
            // 
            this.m_labelTDpch.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelTDpch.ForeColor = System.Drawing.Color.White;
            this.m_labelTDpch.Location = new System.Drawing.Point(16, 260);
            this.m_labelTDpch.Name = "m_labelTDpch";
            this.m_labelTDpch.Size = new System.Drawing.Size(72, 23);
            this.m_labelTDpch.TabIndex = 8;
            this.m_labelTDpch.Text = "tDPCH:";
            // 
            // m_labelTHSDpcch
            // 
            this.m_labelTHSDpcch.Font = ( new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))) );
            this.m_labelTHSDpcch.ForeColor = System.Drawing.Color.White;
            this.m_labelTHSDpcch.Location = new System.Drawing.Point(16, 260);
            this.m_labelTHSDpcch.Name = "m_labelTHSDpcch";
            this.m_labelTHSDpcch.Size = new System.Drawing.Size(136, 24);
            this.m_labelTHSDpcch.TabIndex = 9;
            this.m_labelTHSDpcch.Text = "tHS-DPCCH:";
            this.m_labelTHSDpcch.Visible = false;
            // 
            // IqErrorMetrics
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_labelTHSDpcch);
            this.Controls.Add(this.m_labelTDpch);
            this.Controls.Add(this.m_labelChannelPower);
            this.Controls.Add(this.m_labelTotalPower);
            this.Controls.Add(this.m_labelPhaseError);
            this.Controls.Add(this.m_labelMagError);
            this.Controls.Add(this.m_labelEvmPeak);
            this.Controls.Add(this.m_labelCode);
            this.Controls.Add(this.m_labelEvmRms);
            this.DirtyMarkerFont = ( new System.Drawing.Font("Arial", 30F) );
            this.Name = "IqErrorMetrics";
            this.Size = new System.Drawing.Size(400, 304);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Created)
            {
                // The bold 14-point font is requested from the factory on every paint rather than
                // stored in a field.
                Font font = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);

                ((SimpleTextDisplay)m_valueCode).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueSymbsAndSlot).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueEvmRms).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueEvmPeak).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueMagError).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valuePhaseError).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueTotalPower).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChannelPower).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueTau).DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
            }
        }

        /// <summary>
        /// Exposed together with LabelTHSDpcch so a caller can toggle which of the two overlapping
        /// labels is visible.
        /// </summary>
        public System.Windows.Forms.Label LabelTDpch
        {
            get { return m_labelTDpch;}
        }

        public System.Windows.Forms.Label LabelTHSDpcch
        {
            get { return m_labelTHSDpcch;}
        }

        /// <summary>
        /// Callers change the values through the returned objects; nothing in this class repaints
        /// when a value changes.
        /// </summary>
        public TextDisplay ValueCode
        {
            get { return m_valueCode; }
        }

        public TextDisplay ValueSymbsAndSlot
        {
            get { return m_valueSymbsAndSlot; }
        }

        public TextDisplay ValueEvmRms
        {
            get { return m_valueEvmRms; }
        }

        public TextDisplay ValueEvmPeak
        {
            get { return m_valueEvmPeak; }
        }

        public TextDisplay ValueMagError
        {
            get { return m_valueMagError; }
        }

        public TextDisplay ValuePhaseError
        {
            get { return m_valuePhaseError; }
        }

        public TextDisplay ValueTotalPower
        {
            get { return m_valueTotalPower; }
        }

        public TextDisplay ValueChannelPower
        {
            get { return m_valueChannelPower; }
        }

        public TextDisplay ValueTau
        {
            get { return m_valueTau; }
        }
    }
}
