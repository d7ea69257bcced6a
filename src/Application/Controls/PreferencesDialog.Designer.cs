namespace Agilent.SA.Application.Controls
{
    partial class PreferencesDialog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage _displayTab;
        private System.Windows.Forms.ComboBox _comboTheme;
        private System.Windows.Forms.Label _labelTheme;
        private System.Windows.Forms.CheckBox _activeFunctionCheck;
        private System.Windows.Forms.CheckBox _traceCheck;
        private System.Windows.Forms.CheckBox _screenCheck;
        private System.Windows.Forms.CheckBox _measBarCheck;
        private System.Windows.Forms.CheckBox _checkGraticule;
        private System.Windows.Forms.TextBox _titleBox;
        private System.Windows.Forms.Label _labelTitle;
        private System.Windows.Forms.Button _closeButton;
        private System.Windows.Forms.GroupBox _annotationGroup;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this._displayTab = new System.Windows.Forms.TabPage();
            this._activeFunctionCheck = new System.Windows.Forms.CheckBox();
            this._traceCheck = new System.Windows.Forms.CheckBox();
            this._screenCheck = new System.Windows.Forms.CheckBox();
            this._measBarCheck = new System.Windows.Forms.CheckBox();
            this._checkGraticule = new System.Windows.Forms.CheckBox();
            this._titleBox = new System.Windows.Forms.TextBox();
            this._labelTitle = new System.Windows.Forms.Label();
            this._comboTheme = new System.Windows.Forms.ComboBox();
            this._labelTheme = new System.Windows.Forms.Label();
            this._closeButton = new System.Windows.Forms.Button();
            this._annotationGroup = new System.Windows.Forms.GroupBox();
            this.tabControl1.SuspendLayout();
            this._displayTab.SuspendLayout();
            this._annotationGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this._displayTab);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(376, 266);
            this.tabControl1.TabIndex = 0;
            // 
            // _displayTab
            // 
            this._displayTab.Controls.Add(this._titleBox);
            this._displayTab.Controls.Add(this._checkGraticule);
            this._displayTab.Controls.Add(this._labelTitle);
            this._displayTab.Controls.Add(this._comboTheme);
            this._displayTab.Controls.Add(this._labelTheme);
            this._displayTab.Controls.Add(this._annotationGroup);
            this._displayTab.Location = new System.Drawing.Point(4, 22);
            this._displayTab.Name = "_displayTab";
            this._displayTab.Padding = new System.Windows.Forms.Padding(3);
            this._displayTab.Size = new System.Drawing.Size(368, 240);
            this._displayTab.TabIndex = 1;
            this._displayTab.Text = "Display";
            this._displayTab.UseVisualStyleBackColor = true;
            // 
            // _activeFunctionCheck
            // 
            this._activeFunctionCheck.AutoSize = true;
            this._activeFunctionCheck.Checked = true;
            this._activeFunctionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this._activeFunctionCheck.Location = new System.Drawing.Point(10, 86);
            this._activeFunctionCheck.Name = "_activeFunctionCheck";
            this._activeFunctionCheck.Size = new System.Drawing.Size(130, 17);
            this._activeFunctionCheck.TabIndex = 9;
            this._activeFunctionCheck.Text = "Show Active Function\r\n";
            this._activeFunctionCheck.UseVisualStyleBackColor = true;
            this._activeFunctionCheck.CheckedChanged += new System.EventHandler(this.OnActiveFunctionCheckChanged);
            // 
            // _traceCheck
            // 
            this._traceCheck.AutoSize = true;
            this._traceCheck.Checked = true;
            this._traceCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this._traceCheck.Location = new System.Drawing.Point(10, 63);
            this._traceCheck.Name = "_traceCheck";
            this._traceCheck.Size = new System.Drawing.Size(84, 17);
            this._traceCheck.TabIndex = 8;
            this._traceCheck.Text = "Show Trace";
            this._traceCheck.UseVisualStyleBackColor = true;
            this._traceCheck.CheckedChanged += new System.EventHandler(this.OnTraceCheckChanged);
            // 
            // _screenCheck
            // 
            this._screenCheck.AutoSize = true;
            this._screenCheck.Checked = true;
            this._screenCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this._screenCheck.Location = new System.Drawing.Point(10, 40);
            this._screenCheck.Name = "_screenCheck";
            this._screenCheck.Size = new System.Drawing.Size(90, 17);
            this._screenCheck.TabIndex = 7;
            this._screenCheck.Text = "Show Screen";
            this._screenCheck.UseVisualStyleBackColor = true;
            this._screenCheck.CheckedChanged += new System.EventHandler(this.OnScreenCheckChanged);
            // 
            // _measBarCheck
            // 
            this._measBarCheck.AutoSize = true;
            this._measBarCheck.Checked = true;
            this._measBarCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this._measBarCheck.Location = new System.Drawing.Point(10, 17);
            this._measBarCheck.Name = "_measBarCheck";
            this._measBarCheck.Size = new System.Drawing.Size(139, 17);
            this._measBarCheck.TabIndex = 6;
            this._measBarCheck.Text = "Show Measurement Bar";
            this._measBarCheck.UseVisualStyleBackColor = true;
            this._measBarCheck.CheckedChanged += new System.EventHandler(this.OnMeasBarCheckChanged);
            // 
            // _checkGraticule
            // 
            this._checkGraticule.AutoSize = true;
            this._checkGraticule.Checked = true;
            this._checkGraticule.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkGraticule.Location = new System.Drawing.Point(18, 132);
            this._checkGraticule.Name = "_checkGraticule";
            this._checkGraticule.Size = new System.Drawing.Size(98, 17);
            this._checkGraticule.TabIndex = 5;
            this._checkGraticule.Text = "Show Graticule";
            this._checkGraticule.UseVisualStyleBackColor = true;
            this._checkGraticule.CheckedChanged += new System.EventHandler(this.OnGraticuleCheckChanged);
            // 
            // _titleBox
            // 
            this._titleBox.Location = new System.Drawing.Point(132, 187);
            this._titleBox.Name = "_titleBox";
            this._titleBox.Size = new System.Drawing.Size(228, 20);
            this._titleBox.TabIndex = 4;
            this._titleBox.TextChanged += new System.EventHandler(this.OnTitleTextChanged);
            // 
            // _labelTitle
            // 
            this._labelTitle.AutoSize = true;
            this._labelTitle.Location = new System.Drawing.Point(29, 190);
            this._labelTitle.Name = "_labelTitle";
            this._labelTitle.Size = new System.Drawing.Size(97, 13);
            this._labelTitle.TabIndex = 3;
            this._labelTitle.Text = "Measurement Title:";
            // 
            // _comboTheme
            // 
            this._comboTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboTheme.FormattingEnabled = true;
            this._comboTheme.Items.AddRange(new object[] {
            "3D Color",
            "3D Monochrome",
            "Flat Color",
            "Flat Monochrome"});
            this._comboTheme.Location = new System.Drawing.Point(132, 157);
            this._comboTheme.Name = "_comboTheme";
            this._comboTheme.Size = new System.Drawing.Size(121, 21);
            this._comboTheme.TabIndex = 2;
            this._comboTheme.SelectedValueChanged += new System.EventHandler(this.OnThemeComboChanged);
            // 
            // _labelTheme
            // 
            this._labelTheme.AutoSize = true;
            this._labelTheme.Location = new System.Drawing.Point(83, 160);
            this._labelTheme.Name = "_labelTheme";
            this._labelTheme.Size = new System.Drawing.Size(43, 13);
            this._labelTheme.TabIndex = 1;
            this._labelTheme.Text = "Theme:";
            // 
            // _closeButton
            // 
            this._closeButton.Location = new System.Drawing.Point(289, 272);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(75, 23);
            this._closeButton.TabIndex = 1;
            this._closeButton.Text = "Close";
            this._closeButton.UseVisualStyleBackColor = true;
            this._closeButton.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // _annotationGroup
            // 
            this._annotationGroup.Controls.Add(this._activeFunctionCheck);
            this._annotationGroup.Controls.Add(this._traceCheck);
            this._annotationGroup.Controls.Add(this._measBarCheck);
            this._annotationGroup.Controls.Add(this._screenCheck);
            this._annotationGroup.Location = new System.Drawing.Point(8, 6);
            this._annotationGroup.Name = "_annotationGroup";
            this._annotationGroup.Size = new System.Drawing.Size(352, 117);
            this._annotationGroup.TabIndex = 10;
            this._annotationGroup.TabStop = false;
            // 
            // PreferencesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 299);
            this.Controls.Add(this._closeButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PreferencesDialog";
            this.Text = "Preferences";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.tabControl1.ResumeLayout(false);
            this._displayTab.ResumeLayout(false);
            this._displayTab.PerformLayout();
            this._annotationGroup.ResumeLayout(false);
            this._annotationGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
