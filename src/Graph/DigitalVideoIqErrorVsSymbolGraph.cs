/*
 * Extends the IQ error versus symbol graph with seven labels for a cell identifier, shown as hex
 * and decimal separated by a slash, and an MER value in dB. InitializeComponent creates and places
 * the labels, adds them to the graph and raises each to the front. Every label starts hidden, and
 * the value labels show "---"; nothing here shows them or fills in values. After each background
 * draw, all seven labels are recolored with one color derived from MerValue's back color.
 */
namespace Agilent.SA.Graph
{
    /// <summary>
    ///  Adds some controls to the IQ Error vs Symbol graph for digital video measurements
    /// </summary>
    public class DigitalVideoIqErrorVsSymbolGraph : IqErrorVsSymbolGraph
    {
        /// <summary>
        /// These are public so outside code can set Text and Visible; all start hidden.
        /// </summary>
        public System.Windows.Forms.Label CellIdentifierLabel;
        public System.Windows.Forms.Label CellIDDec;
        public System.Windows.Forms.Label CellIDSlash;
        public System.Windows.Forms.Label MerValue;
        public System.Windows.Forms.Label MerLabel;
        public System.Windows.Forms.Label MerUnit;
        public System.Windows.Forms.Label CellIDHex;

        public DigitalVideoIqErrorVsSymbolGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer generated code

#pragma warning disable 109
        /// <summary>
        /// The new modifier hides any base InitializeComponent, and warning 109 is silenced in case
        /// there is nothing to hide.
        /// </summary>
        private new void InitializeComponent()
#pragma warning restore 109
        {
            this.CellIdentifierLabel = new System.Windows.Forms.Label();
            this.CellIDHex = new System.Windows.Forms.Label();
            this.CellIDDec = new System.Windows.Forms.Label();
            this.CellIDSlash = new System.Windows.Forms.Label();
            this.MerValue = new System.Windows.Forms.Label();
            this.MerLabel = new System.Windows.Forms.Label();
            this.MerUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CellIdentifierLabel
            // 
            this.CellIdentifierLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellIdentifierLabel.ForeColor = System.Drawing.Color.White;
            this.CellIdentifierLabel.Location = new System.Drawing.Point(121, 0);
            this.CellIdentifierLabel.Name = "CellIdentifierLabel";
            this.CellIdentifierLabel.Size = new System.Drawing.Size(129, 26);
            this.CellIdentifierLabel.TabIndex = 70;
            this.CellIdentifierLabel.Text = "Cell ID (hex/dec):";
            this.CellIdentifierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CellIdentifierLabel.Visible = false;
            // 
            // CellIDHex
            // 
            this.CellIDHex.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellIDHex.ForeColor = System.Drawing.Color.White;
            this.CellIDHex.Location = new System.Drawing.Point(234, -1);
            this.CellIDHex.Name = "CellIDHex";
            this.CellIDHex.Size = new System.Drawing.Size(70, 28);
            this.CellIDHex.TabIndex = 71;
            this.CellIDHex.Text = "---";
            this.CellIDHex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CellIDHex.Visible = false;
            // 
            // CellIDDec
            // 
            this.CellIDDec.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellIDDec.ForeColor = System.Drawing.Color.White;
            this.CellIDDec.Location = new System.Drawing.Point(320, -1);
            this.CellIDDec.Name = "CellIDDec";
            this.CellIDDec.Size = new System.Drawing.Size(60, 28);
            this.CellIDDec.TabIndex = 72;
            this.CellIDDec.Text = "---";
            this.CellIDDec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CellIDDec.Visible = false;
            // 
            // CellIDSlash
            // 
            this.CellIDSlash.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellIDSlash.ForeColor = System.Drawing.Color.White;
            this.CellIDSlash.Location = new System.Drawing.Point(305, 3);
            this.CellIDSlash.Name = "CellIDSlash";
            this.CellIDSlash.Size = new System.Drawing.Size(16, 23);
            this.CellIDSlash.TabIndex = 73;
            this.CellIDSlash.Text = "/";
            this.CellIDSlash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CellIDSlash.Visible = false;
            // 
            // MerValue
            // 
            this.MerValue.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MerValue.ForeColor = System.Drawing.Color.White;
            this.MerValue.Location = new System.Drawing.Point(203, 21);
            this.MerValue.Name = "MerValue";
            this.MerValue.Size = new System.Drawing.Size(55, 28);
            this.MerValue.TabIndex = 75;
            this.MerValue.Text = "---";
            this.MerValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MerValue.Visible = false;
            // 
            // MerLabel
            // 
            this.MerLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MerLabel.ForeColor = System.Drawing.Color.White;
            this.MerLabel.Location = new System.Drawing.Point(121, 24);
            this.MerLabel.Name = "MerLabel";
            this.MerLabel.Size = new System.Drawing.Size(91, 26);
            this.MerLabel.TabIndex = 74;
            this.MerLabel.Text = "MER (Data):";
            this.MerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MerLabel.Visible = false;
            // 
            // MerUnit
            // 
            this.MerUnit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MerUnit.ForeColor = System.Drawing.Color.White;
            this.MerUnit.Location = new System.Drawing.Point(256, 24);
            this.MerUnit.Name = "MerUnit";
            this.MerUnit.Size = new System.Drawing.Size(32, 23);
            this.MerUnit.TabIndex = 76;
            this.MerUnit.Text = "dB";
            this.MerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MerUnit.Visible = false;
            // 
            // DigitalVideoIqErrorVsSymbolGraph
            // 
            this.Add(this.MerUnit);
            this.Add(this.MerValue);
            this.Add(this.MerLabel);
            this.Add(this.CellIDSlash);
            this.Add(this.CellIDDec);
            this.Add(this.CellIDHex);
            this.Add(this.CellIdentifierLabel);
            this.DataAsStrings = new string[] {
        "0"};
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.GridText = new string[] {
        ""};
            this.Name = "DigitalVideoIqErrorVsSymbolGraph";
            this.SetChildIndex(this.CellIdentifierLabel, 0);
            this.SetChildIndex(this.CellIDHex, 0);
            this.SetChildIndex(this.CellIDDec, 0);
            this.SetChildIndex(this.CellIDSlash, 0);
            this.SetChildIndex(this.MerLabel, 0);
            this.SetChildIndex(this.MerValue, 0);
            this.SetChildIndex(this.MerUnit, 0);
            this.ResumeLayout(false);
        }



        #endregion

        /// <summary>
        /// Updates the label colors after the background is drawn.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawAfterBackground(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            // Recoloring is skipped until the control reports Created.
            if (this.Created)
            {
                // Despite its name, backColor holds the color SetForeColor returns for MerValue's
                // back color. The same color is applied to all seven labels, so they always match.
                System.Drawing.Color backColor = SetForeColor(this.MerValue.BackColor);

                this.MerLabel.ForeColor = backColor;
                this.MerValue.ForeColor = backColor;
                this.MerUnit.ForeColor = backColor;
                this.CellIdentifierLabel.ForeColor = backColor;
                this.CellIDDec.ForeColor = backColor;
                this.CellIDSlash.ForeColor = backColor;
                this.CellIDHex.ForeColor = backColor;
            }
        }
    }
}
