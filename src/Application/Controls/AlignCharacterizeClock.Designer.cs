namespace Agilent.SA.Application.Controls
{
    partial class AlignCharacterizeClock
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox imgMain;
        private System.Windows.Forms.Label lblImageText;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label lblErrorOccurred;
        private System.Windows.Forms.Label lblStepInfo;
        private System.Windows.Forms.Label lblStepNum;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblImageText = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.imgMain = new System.Windows.Forms.PictureBox();
            this.lblErrorOccurred = new System.Windows.Forms.Label();
            this.lblStepInfo = new System.Windows.Forms.Label();
            this.lblStepNum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblImageText
            // 
            this.lblImageText.BackColor = System.Drawing.Color.Transparent;
            this.lblImageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageText.Location = new System.Drawing.Point(12, 314);
            this.lblImageText.Name = "lblImageText";
            this.lblImageText.Size = new System.Drawing.Size(234, 50);
            this.lblImageText.TabIndex = 3;
            this.lblImageText.Text = "image description";
            this.lblImageText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblImageText.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(592, 307);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 35);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(717, 307);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 35);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(494, 307);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 35);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "&Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // imgMain
            // 
            this.imgMain.InitialImage = null;
            this.imgMain.Location = new System.Drawing.Point(15, 12);
            this.imgMain.Name = "imgMain";
            this.imgMain.Size = new System.Drawing.Size(228, 297);
            this.imgMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgMain.TabIndex = 2;
            this.imgMain.TabStop = false;
            // 
            // lblErrorOccurred
            // 
            this.lblErrorOccurred.AutoSize = true;
            this.lblErrorOccurred.BackColor = System.Drawing.SystemColors.Control;
            this.lblErrorOccurred.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblErrorOccurred.ForeColor = System.Drawing.Color.Crimson;
            this.lblErrorOccurred.Location = new System.Drawing.Point(335, 190);
            this.lblErrorOccurred.Name = "lblErrorOccurred";
            this.lblErrorOccurred.Size = new System.Drawing.Size(480, 24);
            this.lblErrorOccurred.TabIndex = 20;
            this.lblErrorOccurred.Text = "*** An error occurred.  Please try again or click &Exit.";
            this.lblErrorOccurred.Visible = false;
            // 
            // lblStepInfo
            // 
            this.lblStepInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblStepInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStepInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepInfo.Location = new System.Drawing.Point(252, 36);
            this.lblStepInfo.Name = "lblStepInfo";
            this.lblStepInfo.Size = new System.Drawing.Size(562, 142);
            this.lblStepInfo.TabIndex = 18;
            this.lblStepInfo.Text = "Connect the EXT REF IN and 10 MHz OUT ports.\r\n\r\nClick \"Next\" to run the characterization after these ports are connected.";
            // 
            // lblStepNum
            // 
            this.lblStepNum.AutoSize = true;
            this.lblStepNum.BackColor = System.Drawing.SystemColors.Control;
            this.lblStepNum.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepNum.ForeColor = System.Drawing.Color.Black;
            this.lblStepNum.Location = new System.Drawing.Point(252, 12);
            this.lblStepNum.Name = "lblStepNum";
            this.lblStepNum.Size = new System.Drawing.Size(73, 24);
            this.lblStepNum.TabIndex = 19;
            this.lblStepNum.Text = "Step 1:";
            // 
            // AlignCharacterizeClock
            // 
            this.AcceptButton = this.btnNext;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(827, 363);
            this.ControlBox = false;
            this.Controls.Add(this.lblErrorOccurred);
            this.Controls.Add(this.lblStepInfo);
            this.Controls.Add(this.lblStepNum);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblImageText);
            this.Controls.Add(this.imgMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlignCharacterizeClock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Characterize Clock";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.VisibleChanged += new System.EventHandler(this.frmMain_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
