/*
 * Shows one GSM transmit spur result as a fixed layout of bold Arial labels on a black background:
 * a top row with segment and mean power, a header row, a worst-spur row and a marker row. Callers
 * push preformatted strings through write-only properties, and each property replaces the text of
 * one value label. The designer placeholders, such as "-999.99 dBm", stay visible until that
 * property is first set. PassFail only toggles a small "F" label, and a theme-change handler
 * recolours that label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// The graph that will contain the Spur Along Way Measurement Text Results
    /// </summary>
    public class GsmTxSpurTextGraph : MetricsDisplayBase
    {
        // Private data
        System.Windows.Forms.Label Segment_label;
        System.Windows.Forms.Label Segment_text;
        System.Windows.Forms.Label MeanPower_label;
        System.Windows.Forms.Label MeanPower_text;
        System.Windows.Forms.Label OffsetFreq_label;
        System.Windows.Forms.Label flomLimit_label;
        System.Windows.Forms.Label fromCarrier_label;
        System.Windows.Forms.Label SpurFromCarrier_text;
        System.Windows.Forms.Label SpurFromLimit_text;
        System.Windows.Forms.Label SpurOffsetFreq_text;
        System.Windows.Forms.Label WorstSpur_label;
        System.Windows.Forms.Label Marker_label;
        System.Windows.Forms.Label MarkerOffsetFreq_text;
        System.Windows.Forms.Label MarkerFromLimit_text;
        System.Windows.Forms.Label MarkerFromCarrier_text;
        System.Windows.Forms.Label FailIndicator;
        private IContainer components = null;


        /// <summary>
        /// InitializeComponent both builds the labels and subscribes the theme handler, so every
        /// setter below depends on it having run. No theme colour is applied here, so FailIndicator
        /// keeps the control's default text colour until the first OnThemeChanged.
        /// </summary>
        public GsmTxSpurTextGraph()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //
        // Externally controlled properties (Set)
        //
        public string Segment
        {
            set
            {
                // Text is shown exactly as given and no units or formatting are added, so callers
                // pass complete strings such as "-12.34 dBm"; the other string setters below work
                // the same way.
                Segment_text.Text = value;
                return;
            }
        }

        //
        // Externally controlled properties (Set)
        //
        public string MeanPower
        {
            set
            {
                MeanPower_text.Text = value;
                return;
            }
        }

        public string SpurOffsetFreq
        {
            set
            {
                SpurOffsetFreq_text.Text = value;
                return;
            }
        }

        //
        // Externally controlled properties (Set)
        //
        public string SpurFromLimit
        {
            set
            {
                SpurFromLimit_text.Text = value;
                return;
            }
        }

        //
        // Externally controlled properties (Set)
        //
        public string SpurFromCarr
        {
            set
            {
                SpurFromCarrier_text.Text = value;
                return;
            }
        }
        
        public string MarkerOffsetFreq
        {
            set
            {
                MarkerOffsetFreq_text.Text = value;
                return;
            }
        }
        
        //
        // Externally controlled properties (Set)
        //
        public string MarkerFromLimit
        {
            set
            {
                MarkerFromLimit_text.Text = value;
                return;
            }
        }

        //
        // Externally controlled properties (Set)
        //
        public string MarkerFromCarr
        {
            set
            {
                MarkerFromCarrier_text.Text = value;
                return;
            }
        }

        //
        // Externally controlled properties (Set)
        //
        public bool PassFail
        {
            set
            {
                // The value is inverted: true (pass) hides the F and false shows it. For example,
                // PassFail = false shows FailIndicator at x 624 on the worst-spur row, in the
                // 32-pixel gap between the from-limit column (464 + 160 = 624) and the
                // from-carrier column at x 656.
                FailIndicator.Visible = !value;
                return;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Segment_label = new System.Windows.Forms.Label();
            this.Segment_text = new System.Windows.Forms.Label();
            this.MeanPower_label = new System.Windows.Forms.Label();
            this.MeanPower_text = new System.Windows.Forms.Label();
            this.OffsetFreq_label = new System.Windows.Forms.Label();
            this.flomLimit_label = new System.Windows.Forms.Label();
            this.fromCarrier_label = new System.Windows.Forms.Label();
            this.SpurFromCarrier_text = new System.Windows.Forms.Label();
            this.SpurFromLimit_text = new System.Windows.Forms.Label();
            this.SpurOffsetFreq_text = new System.Windows.Forms.Label();
            this.WorstSpur_label = new System.Windows.Forms.Label();
            this.Marker_label = new System.Windows.Forms.Label();
            this.MarkerOffsetFreq_text = new System.Windows.Forms.Label();
            this.MarkerFromLimit_text = new System.Windows.Forms.Label();
            this.MarkerFromCarrier_text = new System.Windows.Forms.Label();
            this.FailIndicator = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Segment_label
            // 
            this.Segment_label.Font = new System.Drawing.Font("Arial", 18F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Segment_label.Location = new System.Drawing.Point(16, 8);
            this.Segment_label.Name = "Segment_label";
            this.Segment_label.Size = new System.Drawing.Size(128, 32);
            this.Segment_label.TabIndex = 0;
            this.Segment_label.Text = "Segment:";
            //
            // Segment_text
            // 
            this.Segment_text.Font = new System.Drawing.Font("Arial", 18F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Segment_text.Location = new System.Drawing.Point(152, 8);
            this.Segment_text.Name = "Segment_text";
            this.Segment_text.Size = new System.Drawing.Size(200, 32);
            this.Segment_text.TabIndex = 1;
            this.Segment_text.Text = "Lower Adjacent";
            // 
            // MeanPower_label
            // 
            this.MeanPower_label.Font = new System.Drawing.Font("Arial", 18F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MeanPower_label.Location = new System.Drawing.Point(376, 8);
            this.MeanPower_label.Name = "MeanPower_label";
            this.MeanPower_label.Size = new System.Drawing.Size(272, 32);
            this.MeanPower_label.TabIndex = 2;
            this.MeanPower_label.Text = "Mean Transmit Power:";
            // 
            // MeanPower_text
            // 
            this.MeanPower_text.Font = new System.Drawing.Font("Arial", 18F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MeanPower_text.Location = new System.Drawing.Point(656, 8);
            this.MeanPower_text.Name = "MeanPower_text";
            this.MeanPower_text.Size = new System.Drawing.Size(160, 32);
            this.MeanPower_text.TabIndex = 3;
            this.MeanPower_text.Text = "-999.99 dBm";
            this.MeanPower_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OffsetFreq_label
            // 
            this.OffsetFreq_label.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.OffsetFreq_label.Location = new System.Drawing.Point(296, 56);
            this.OffsetFreq_label.Name = "OffsetFreq_label";
            this.OffsetFreq_label.Size = new System.Drawing.Size(160, 32);
            this.OffsetFreq_label.TabIndex = 4;
            this.OffsetFreq_label.Text = "Offset Freq";
            this.OffsetFreq_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flomLimit_label
            // 
            this.flomLimit_label.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.flomLimit_label.Location = new System.Drawing.Point(488, 56);
            this.flomLimit_label.Name = "flomLimit_label";
            this.flomLimit_label.Size = new System.Drawing.Size(136, 32);
            this.flomLimit_label.TabIndex = 5;
            this.flomLimit_label.Text = "∆from Limit";
            this.flomLimit_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fromCarrier_label
            // 
            this.fromCarrier_label.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.fromCarrier_label.Location = new System.Drawing.Point(656, 56);
            this.fromCarrier_label.Name = "fromCarrier_label";
            this.fromCarrier_label.Size = new System.Drawing.Size(160, 32);
            this.fromCarrier_label.TabIndex = 6;
            this.fromCarrier_label.Text = "∆from Carrier";
            this.fromCarrier_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SpurFromCarrier_text
            // 
            this.SpurFromCarrier_text.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.SpurFromCarrier_text.Location = new System.Drawing.Point(656, 96);
            this.SpurFromCarrier_text.Name = "SpurFromCarrier_text";
            this.SpurFromCarrier_text.Size = new System.Drawing.Size(160, 32);
            this.SpurFromCarrier_text.TabIndex = 7;
            this.SpurFromCarrier_text.Text = "-999.99 dBc";
            this.SpurFromCarrier_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SpurFromLimit_text
            // 
            this.SpurFromLimit_text.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.SpurFromLimit_text.Location = new System.Drawing.Point(464, 96);
            this.SpurFromLimit_text.Name = "SpurFromLimit_text";
            this.SpurFromLimit_text.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SpurFromLimit_text.Size = new System.Drawing.Size(160, 32);
            this.SpurFromLimit_text.TabIndex = 8;
            this.SpurFromLimit_text.Text = "-999.99 dBm";
            this.SpurFromLimit_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SpurOffsetFreq_text
            // 
            this.SpurOffsetFreq_text.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.SpurOffsetFreq_text.Location = new System.Drawing.Point(296, 96);
            this.SpurOffsetFreq_text.Name = "SpurOffsetFreq_text";
            this.SpurOffsetFreq_text.Size = new System.Drawing.Size(160, 32);
            this.SpurOffsetFreq_text.TabIndex = 9;
            this.SpurOffsetFreq_text.Text = "-999.99 MHz";
            this.SpurOffsetFreq_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WorstSpur_label
            // 
            this.WorstSpur_label.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.WorstSpur_label.Location = new System.Drawing.Point(136, 96);
            this.WorstSpur_label.Name = "WorstSpur_label";
            this.WorstSpur_label.Size = new System.Drawing.Size(160, 32);
            this.WorstSpur_label.TabIndex = 10;
            this.WorstSpur_label.Text = "Worst Spur:";
            // 
            // Marker_label
            // 
            this.Marker_label.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Marker_label.Location = new System.Drawing.Point(136, 136);
            this.Marker_label.Name = "Marker_label";
            this.Marker_label.Size = new System.Drawing.Size(100, 32);
            this.Marker_label.TabIndex = 11;
            this.Marker_label.Text = "Marker:";
            // 
            // MarkerOffsetFreq_text
            // 
            this.MarkerOffsetFreq_text.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MarkerOffsetFreq_text.Location = new System.Drawing.Point(296, 136);
            this.MarkerOffsetFreq_text.Name = "MarkerOffsetFreq_text";
            this.MarkerOffsetFreq_text.Size = new System.Drawing.Size(160, 32);
            this.MarkerOffsetFreq_text.TabIndex = 12;
            this.MarkerOffsetFreq_text.Text = "-999.99 MHz";
            this.MarkerOffsetFreq_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MarkerFromLimit_text
            // 
            this.MarkerFromLimit_text.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MarkerFromLimit_text.Location = new System.Drawing.Point(464, 136);
            this.MarkerFromLimit_text.Name = "MarkerFromLimit_text";
            this.MarkerFromLimit_text.Size = new System.Drawing.Size(160, 32);
            this.MarkerFromLimit_text.TabIndex = 13;
            this.MarkerFromLimit_text.Text = "-999.99 dBm";
            this.MarkerFromLimit_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MarkerFromCarrier_text
            // 
            this.MarkerFromCarrier_text.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MarkerFromCarrier_text.Location = new System.Drawing.Point(656, 136);
            this.MarkerFromCarrier_text.Name = "MarkerFromCarrier_text";
            this.MarkerFromCarrier_text.Size = new System.Drawing.Size(160, 32);
            this.MarkerFromCarrier_text.TabIndex = 14;
            this.MarkerFromCarrier_text.Text = "-999.99 dBc";
            this.MarkerFromCarrier_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FailIndicator
            // 
            this.FailIndicator.Font = new System.Drawing.Font("Arial", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FailIndicator.Location = new System.Drawing.Point(624, 96);
            this.FailIndicator.Name = "FailIndicator";
            this.FailIndicator.Size = new System.Drawing.Size(24, 32);
            this.FailIndicator.TabIndex = 15;
            this.FailIndicator.Text = "F";
            this.FailIndicator.Visible = false;
            // 
            // GsmTxSpurTextGraph
            //
            this.BackColor = Color.Black;
            this.Controls.Add(this.FailIndicator);
            this.Controls.Add(this.MarkerFromCarrier_text);
            this.Controls.Add(this.MarkerFromLimit_text);
            this.Controls.Add(this.MarkerOffsetFreq_text);
            this.Controls.Add(this.Marker_label);
            this.Controls.Add(this.WorstSpur_label);
            this.Controls.Add(this.SpurOffsetFreq_text);
            this.Controls.Add(this.SpurFromLimit_text);
            this.Controls.Add(this.SpurFromCarrier_text);
            this.Controls.Add(this.fromCarrier_label);
            this.Controls.Add(this.flomLimit_label);
            this.Controls.Add(this.OffsetFreq_label);
            this.Controls.Add(this.MeanPower_text);
            this.Controls.Add(this.MeanPower_label);
            this.Controls.Add(this.Segment_text);
            this.Controls.Add(this.Segment_label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Name = "GsmTxSpurTextGraph";
            this.Size = new System.Drawing.Size(854, 176);
            this.ResumeLayout(false);
            this.OnThemeChanged += new MetricsDisplayBase.ThemeChangedHandler(this.TxSpurResultDisplay_OnThemeChanged);
        }
        #endregion
        private void TxSpurResultDisplay_OnThemeChanged(object sender, EventArgs e)
        {
            // The colour is handed to ControlsHelper.SafeBeginInvoke for this control rather than
            // assigned inline in the handler. Only FailIndicator is recoloured here.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate {
                FailIndicator.ForeColor = MetricsRedColor;
            }));
        }

    }
}
