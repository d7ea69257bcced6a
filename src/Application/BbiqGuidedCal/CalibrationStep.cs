/*
 * Shows one step of a guided port calibration as a form with a diagram, RTF instructions, per-port
 * last-calibration times, and Back/Next/Exit/Show Adapter buttons. The caller sets UseShowAdapter,
 * Diagram and Instructions, then calls one of the Set*Step methods to choose which buttons and key
 * hints appear. It calls PerformingStep while a calibration runs and SetLastCalInfo to refresh the
 * timestamps. Button clicks, and Enter, Backspace or Esc keys, are passed on through the four
 * ButtonPressedDelegate events. SetLastCalInfo records whether any port has expired, and
 * ExitButton_Click reads that flag to decide whether to ask for confirmation.
 */
using System;
using System.Drawing;
using System.ComponentModel; // For IContainer
using System.Windows.Forms;
using Agilent.SA.Application.ResourceCatalog; // For SoftpanelResources

namespace Agilent.SA.Application.BbiqGuidedCal
{
	/// <summary>
	/// One step of the guided baseband I/Q port calibration.
	/// </summary>
	public class CalibrationStep : System.Windows.Forms.Form
	{
        #region controls

        private System.Windows.Forms.PictureBox DiagramBox;
		private System.Windows.Forms.Label PressLabel;
		private System.Windows.Forms.Label PressLine1Label;
		private System.Windows.Forms.Button ExitButton;
		private System.Windows.Forms.Button NextButton;
		private System.Windows.Forms.Button BackButton;
		private System.Windows.Forms.Label PressLine2Label;
		private System.Windows.Forms.Label PressLine3Label;
		private System.Windows.Forms.Button ShowAdapterButton;
		private System.Windows.Forms.Label PressLine4Label;
		private System.Windows.Forms.TextBox LEDTextBox;
		private System.Windows.Forms.Label LastCalInfoLabel;
		private System.Windows.Forms.Label LastCalPortLabel1;
		private System.Windows.Forms.Label LastCalPortLabel2;
		private System.Windows.Forms.Label LastCalPortLabel3;
		private System.Windows.Forms.Label LastCalPortLabel4;
		private System.Windows.Forms.Label LastCalDate1;
		private System.Windows.Forms.Label LastCalDate2;
		private System.Windows.Forms.Label LastCalDate3;
		private System.Windows.Forms.Label LastCalDate4;
		/// <summary>
		/// Read by every Set*Step method and by PerformingStep, so it must be assigned before those
		/// calls for the Show Adapter button and hint to match.
		/// </summary>
		private bool _useShowAdapter = false;
        private System.Windows.Forms.RichTextBox InstructionsBox;
        private System.Windows.Forms.Panel LastCalPanel;
        #endregion

        private IContainer components;
        
		public event ButtonPressedDelegate BackButtonPressedEvent;
		public event ButtonPressedDelegate NextButtonPressedEvent;
		public event ButtonPressedDelegate ExitButtonPressedEvent;
		public event ButtonPressedDelegate ShowAdapterButtonPressedEvent;

		/// <summary>
		/// Slot i of both arrays shows port i passed to SetLastCalInfo, which caps that call at
		/// four ports.
		/// </summary>
		Label[] _lastCalLabel = null;
		Label[] _lastCalDate = null;
		/// <summary>
		/// One hour; a port timestamp older than the reference time minus this is shown as expired.
		/// </summary>
		public readonly TimeSpan ExpirationTime = new TimeSpan(1,0,0);
		/// <summary>
		/// Set by SetLastCalInfo and read by ExitButton_Click.
		/// </summary>
		bool _calHasExpired = false;

		public CalibrationStep()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			_lastCalLabel = new Label[] {LastCalPortLabel1, LastCalPortLabel2, LastCalPortLabel3, LastCalPortLabel4 };
			_lastCalDate = new Label[] {LastCalDate1, LastCalDate2, LastCalDate3, LastCalDate4 };

			// One shared handler on the form and on each focusable control, so the shortcut keys
			// work wherever focus sits.
			KeyPressEventHandler keyPressHandler = new KeyPressEventHandler(CalStep_KeyPress);
			this.KeyPress += keyPressHandler;
			NextButton.KeyPress += keyPressHandler;
			BackButton.KeyPress += keyPressHandler;
			ExitButton.KeyPress += keyPressHandler;
			ShowAdapterButton.KeyPress += keyPressHandler;
            InstructionsBox.KeyPress += keyPressHandler;
		}

        public Image Diagram
        {
            get { return DiagramBox.Image; }
            set { DiagramBox.Image = value; }
        }

        /// <summary>
        /// Reads and writes RTF markup, so the assigned string must be valid RTF rather than plain
        /// text.
        /// </summary>
        public string Instructions
        {
            get { return InstructionsBox.Rtf; }
            set { InstructionsBox.Rtf = value; }
        }

		public bool UseShowAdapter
		{
			get
			{
				return _useShowAdapter;
			}
			set
			{
				_useShowAdapter = value;
			}
		}

		/// <summary>
		/// The four Set*Step variants differ only in Back visibility and hint text: first has no
		/// Back, final and only say Complete in place of Next, and the adapter hint fills whichever
		/// line is free.
		/// </summary>
		public void SetFirstStep()
		{
			BackButton.Enabled = false;
			BackButton.Visible = false;
			PressLabel.Text = SoftpanelResources.Press;
			PressLine1Label.Text = SoftpanelResources.NextInstructions;
			PressLine2Label.Text = SoftpanelResources.ExitInstructions;
			PressLine3Label.Text = (_useShowAdapter? SoftpanelResources.ShowAdapterInstructions : "");
			PressLine4Label.Text = "";
			CommonStepSetup();
		}

		public void SetMiddleStep()
		{
			BackButton.Enabled = true;
			BackButton.Visible = true;
			PressLabel.Text = SoftpanelResources.Press;
			PressLine1Label.Text = SoftpanelResources.BackInstructions;
			PressLine2Label.Text = SoftpanelResources.NextInstructions;
			PressLine3Label.Text = SoftpanelResources.ExitInstructions;
			PressLine4Label.Text = (_useShowAdapter? SoftpanelResources.ShowAdapterInstructions : "");
			CommonStepSetup();
		}

		public void SetFinalStep()
		{
			BackButton.Enabled = true;
			BackButton.Visible = true;
			PressLabel.Text = SoftpanelResources.Press;
			PressLine1Label.Text = SoftpanelResources.BackInstructions;
			PressLine2Label.Text = SoftpanelResources.CompleteInstructions;
			PressLine3Label.Text = SoftpanelResources.ExitInstructions;
			PressLine4Label.Text = (_useShowAdapter? SoftpanelResources.ShowAdapterInstructions : "");
			CommonStepSetup();
		}

		public void SetOnlyStep()
		{
			BackButton.Enabled = false;
			BackButton.Visible = false;
			PressLabel.Text = SoftpanelResources.Press;
			PressLine1Label.Text = SoftpanelResources.CompleteInstructions;
			PressLine2Label.Text = SoftpanelResources.ExitInstructions;
			PressLine3Label.Text = (_useShowAdapter? SoftpanelResources.ShowAdapterInstructions : "");
			PressLine4Label.Text = "";
			CommonStepSetup();
		}

		private void CommonStepSetup()
		{
			NextButton.Enabled = true;
			ExitButton.Enabled = true;
			ShowAdapterButton.Enabled = _useShowAdapter;
			ShowAdapterButton.Visible = _useShowAdapter;
			// Selecting Next makes it the focused button, and Refresh repaints at once so the new
			// texts show immediately.
			NextButton.Select();
			LEDTextBox.Text = SoftpanelResources.LED_Note_PriorState;

			if(!this.Focused)
				this.Focus();
			this.Refresh();
		}

		/// <summary>
		/// Disables every button, which also makes CalStep_KeyPress ignore keys, and swaps the
		/// hints for a single in-progress line until a Set*Step call restores them.
		/// </summary>
		public void PerformingStep()
		{
			BackButton.Enabled = false;
			NextButton.Enabled = false;
			ExitButton.Enabled = false;
			ShowAdapterButton.Enabled = false;
			ShowAdapterButton.Visible = _useShowAdapter;
			PressLabel.Text = "";
			PressLine1Label.Text = "";
			PressLine2Label.Text = SoftpanelResources.DoingPortCal;
			PressLine3Label.Text = "";
			PressLine4Label.Text = "";
			LEDTextBox.Text = SoftpanelResources.LED_Note_CalState;
			this.Refresh();
		}

		/// <summary>
		/// Expects calDateTimes to be at least as long as ports, at most four ports, and a
		/// non-empty calDateTimes when relativeExpiration is true.
		/// </summary>
		public void SetLastCalInfo(CalPort[] ports, DateTime[] calDateTimes, bool relativeExpiration)
		{
			int latestIndex = 0;
			_calHasExpired = false;
			int i = 0;
			// calc the latest calibration time, before comparing cal times
			if(relativeExpiration)
			{
				// With relative expiration the newest timestamp is the reference. For example, a
				// latest of 10:00 gives a threshold of 9:00, so a port calibrated at 8:30 is
				// marked expired.
				for(i = 1; i < calDateTimes.Length; i++)
				{
					if(DateTime.Compare(calDateTimes[i], calDateTimes[latestIndex])>0)
						latestIndex = i;
				}
			}

			// figure out the time now
			DateTime now;
			if(relativeExpiration)
			{
				now = calDateTimes[latestIndex].Subtract(ExpirationTime);
			}
			else
			{
				// Without relative expiration the threshold is the current time minus one hour.
				now = DateTime.Now.Subtract(ExpirationTime);
			}

			// initialize with blank in case we lose some ports during a 
			// subsequent call.
			for(i=0; i < _lastCalLabel.Length; i++)
			{
				_lastCalLabel[i].Text = "";
				_lastCalDate[i].Text = "";
			}

			// now update with current values.
			for(i = 0; i < ports.Length; i++)
			{
				_lastCalLabel[i].Text = GetCalPortLabel(ports[i]);
				// See if cal data is truly unreported.
				if(calDateTimes[i].Year < 2008)
					_lastCalDate[i].Text = SoftpanelResources.NoCalText;
				else
					_lastCalDate[i].Text = calDateTimes[i].ToString("MM/dd/yyyy hh:mm:ss tt");
				// indicate if it's expired
				if(DateTime.Compare(calDateTimes[i], now)<0)
				{
					// Expired times are drawn in goldenrod and raise the flag that triggers the
					// exit warning.
					_lastCalDate[i].ForeColor = Color.Goldenrod;
					_calHasExpired = true;
				}
				else
				{
					_lastCalDate[i].ForeColor = Color.White;
				}
			}
			this.Refresh();
		}
		/// <summary>
		/// Maps a port to its display label; any value without a case gives an empty label.
		/// </summary>
		private string GetCalPortLabel(CalPort calPort)
		{
			string label = "";
			switch(calPort)
			{
				case CalPort.AuxPort:
					label = SoftpanelResources.IsolationLabel;
					break;
				case CalPort.I:
					label = SoftpanelResources.ILabel;
					break;
				case CalPort.NotI:
					label = SoftpanelResources.IBarLabel;
					break;
				case CalPort.Q:
					label = SoftpanelResources.QLabel;
					break;
				case CalPort.NotQ:
					label = SoftpanelResources.QBarLabel;
					break;
			}
			return label;
		}


        /// <summary>
        /// Handlers to link this forms buttons to the step navigation.
        /// </summary>
		#region localHandlers
		public void BackButton_Click(Object sender, EventArgs e)
		{
			BackButtonPressedEvent();
		}
		public void NextButton_Click(Object sender, EventArgs e)
		{
			NextButtonPressedEvent();
		}
		/// <summary>
		/// When any port has expired, Exit raises its event only if the user answers Yes. Yes is
		/// the default button, so pressing Enter at the prompt confirms the exit.
		/// </summary>
		public void ExitButton_Click(Object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if(_calHasExpired)
			{
				result = MessageBox.Show(SoftpanelResources.ExitWarningMessage, SoftpanelResources.ExitCalibrationCaption, 
					MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			if(result == DialogResult.Yes)
				ExitButtonPressedEvent();
		}
		public void ShowAdapterButton_Click(Object sender, EventArgs e)
		{
			ShowAdapterButtonPressedEvent();
			// Focus returns to Next so that Enter keeps advancing after the adapter view is shown.
			NextButton.Select();
		}

		private void CalStep_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Calls the click handler directly, but only while the matching button is enabled,
			// so keys do nothing during PerformingStep.
			if(e.KeyChar == '\r') // "next" step
			{
				if(NextButton.Enabled)
					NextButton_Click(sender, System.EventArgs.Empty);
				// The key is marked handled even when the button is disabled, so it never reaches
				// the focused control.
				e.Handled = true;
			}
			else if(e.KeyChar == (char) 8) // backspace char
			{
				if(BackButton.Enabled)
					BackButton_Click(sender, System.EventArgs.Empty);
				e.Handled = true;
			}
			else if(e.KeyChar == (char) 27) // esc char
			{
				if(ExitButton.Enabled)
					ExitButton_Click(sender, System.EventArgs.Empty);
				e.Handled = true;
			}
		}

		#endregion

		public bool NextEnabled
		{
			get { return NextButton.Enabled; }
		}
		public bool NextVisible
		{
			get { return NextButton.Visible; }
		}
		public bool BackEnabled
		{
			get { return BackButton.Enabled; }
		}
		public bool BackVisible
		{
			get { return BackButton.Visible; }
		}
		public bool ExitEnabled
		{
			get { return ExitButton.Enabled; }
		}
		public bool ExitVisible
		{
			get { return ExitButton.Visible; }
		}
		public bool ShowAdapterEnabled
		{
			get { return ShowAdapterButton.Enabled; }
		}
		public bool ShowAdapterVisible
		{
			get { return ShowAdapterButton.Visible; }
		}

		/// <summary>
		/// Signature shared by all four button events; it carries no sender or arguments.
		/// </summary>
		public delegate void ButtonPressedDelegate();

		/// <summary>
		/// Dispose the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container, if one exists, only on explicit disposal, then runs
			// the base cleanup.
			if( disposing )
			{
			    if( components != null )
				    components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationStep));
            this.DiagramBox = new System.Windows.Forms.PictureBox();
            this.PressLabel = new System.Windows.Forms.Label();
            this.PressLine1Label = new System.Windows.Forms.Label();
            this.ExitButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.PressLine2Label = new System.Windows.Forms.Label();
            this.PressLine3Label = new System.Windows.Forms.Label();
            this.ShowAdapterButton = new System.Windows.Forms.Button();
            this.PressLine4Label = new System.Windows.Forms.Label();
            this.LEDTextBox = new System.Windows.Forms.TextBox();
            this.LastCalInfoLabel = new System.Windows.Forms.Label();
            this.LastCalPortLabel1 = new System.Windows.Forms.Label();
            this.LastCalPortLabel2 = new System.Windows.Forms.Label();
            this.LastCalPortLabel3 = new System.Windows.Forms.Label();
            this.LastCalPortLabel4 = new System.Windows.Forms.Label();
            this.LastCalDate1 = new System.Windows.Forms.Label();
            this.LastCalDate2 = new System.Windows.Forms.Label();
            this.LastCalDate3 = new System.Windows.Forms.Label();
            this.LastCalDate4 = new System.Windows.Forms.Label();
            this.InstructionsBox = new System.Windows.Forms.RichTextBox();
            this.LastCalPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DiagramBox)).BeginInit();
            this.LastCalPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagramBox
            // 
            this.DiagramBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DiagramBox.Location = new System.Drawing.Point(12, 12);
            this.DiagramBox.Name = "DiagramBox";
            this.DiagramBox.Size = new System.Drawing.Size(385, 476);
            this.DiagramBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DiagramBox.TabIndex = 0;
            this.DiagramBox.TabStop = false;
            // 
            // PressLabel
            // 
            this.PressLabel.AutoSize = true;
            this.PressLabel.Location = new System.Drawing.Point(403, 412);
            this.PressLabel.Name = "PressLabel";
            this.PressLabel.Size = new System.Drawing.Size(36, 13);
            this.PressLabel.TabIndex = 5;
            this.PressLabel.Text = "Press:";
            // 
            // PressLine1Label
            // 
            this.PressLine1Label.AutoSize = true;
            this.PressLine1Label.Location = new System.Drawing.Point(416, 425);
            this.PressLine1Label.Name = "PressLine1Label";
            this.PressLine1Label.Size = new System.Drawing.Size(29, 13);
            this.PressLine1Label.TabIndex = 6;
            this.PressLine1Label.Text = "line1";
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(485, 503);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = SoftpanelResources.Exit;
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(357, 503);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 3;
            this.NextButton.Text = SoftpanelResources.Next;
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(228, 503);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(75, 23);
            this.BackButton.TabIndex = 2;
            this.BackButton.Text = SoftpanelResources.Back;
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // PressLine2Label
            // 
            this.PressLine2Label.AutoSize = true;
            this.PressLine2Label.Location = new System.Drawing.Point(416, 438);
            this.PressLine2Label.Name = "PressLine2Label";
            this.PressLine2Label.Size = new System.Drawing.Size(29, 13);
            this.PressLine2Label.TabIndex = 7;
            this.PressLine2Label.Text = "line2";
            // 
            // PressLine3Label
            // 
            this.PressLine3Label.AutoSize = true;
            this.PressLine3Label.Location = new System.Drawing.Point(416, 451);
            this.PressLine3Label.Name = "PressLine3Label";
            this.PressLine3Label.Size = new System.Drawing.Size(29, 13);
            this.PressLine3Label.TabIndex = 8;
            this.PressLine3Label.Text = "line3";
            // 
            // ShowAdapterButton
            // 
            this.ShowAdapterButton.Location = new System.Drawing.Point(43, 503);
            this.ShowAdapterButton.Name = "ShowAdapterButton";
            this.ShowAdapterButton.Size = new System.Drawing.Size(91, 23);
            this.ShowAdapterButton.TabIndex = 9;
            this.ShowAdapterButton.Text = SoftpanelResources.ShowAdapter;
            this.ShowAdapterButton.UseVisualStyleBackColor = true;
            this.ShowAdapterButton.Click += new System.EventHandler(this.ShowAdapterButton_Click);
            // 
            // PressLine4Label
            // 
            this.PressLine4Label.AutoSize = true;
            this.PressLine4Label.Location = new System.Drawing.Point(416, 464);
            this.PressLine4Label.Name = "PressLine4Label";
            this.PressLine4Label.Size = new System.Drawing.Size(29, 13);
            this.PressLine4Label.TabIndex = 10;
            this.PressLine4Label.Text = "line4";
            // 
            // LEDTextBox
            // 
            this.LEDTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LEDTextBox.Location = new System.Drawing.Point(403, 364);
            this.LEDTextBox.Multiline = true;
            this.LEDTextBox.Name = "LEDTextBox";
            this.LEDTextBox.ReadOnly = true;
            this.LEDTextBox.Size = new System.Drawing.Size(310, 42);
            this.LEDTextBox.TabIndex = 20;
            this.LEDTextBox.TabStop = false;
            this.LEDTextBox.Text = "Except while performing a port calibration, the LEDs reflect the state of the in" +
    "strument prior to entering the calibration proces";
            // 
            // LastCalInfoLabel
            // 
            this.LastCalInfoLabel.AutoSize = true;
            this.LastCalInfoLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalInfoLabel.Location = new System.Drawing.Point(6, 7);
            this.LastCalInfoLabel.Name = "LastCalInfoLabel";
            this.LastCalInfoLabel.Size = new System.Drawing.Size(82, 13);
            this.LastCalInfoLabel.TabIndex = 11;
            this.LastCalInfoLabel.Text = "Last Calibration:";
            // 
            // LastCalPortLabel1
            // 
            this.LastCalPortLabel1.AutoSize = true;
            this.LastCalPortLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalPortLabel1.Location = new System.Drawing.Point(34, 20);
            this.LastCalPortLabel1.Name = "LastCalPortLabel1";
            this.LastCalPortLabel1.Size = new System.Drawing.Size(13, 13);
            this.LastCalPortLabel1.TabIndex = 12;
            this.LastCalPortLabel1.Text = "I:";
            this.LastCalPortLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LastCalPortLabel2
            // 
            this.LastCalPortLabel2.AutoSize = true;
            this.LastCalPortLabel2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalPortLabel2.Location = new System.Drawing.Point(16, 33);
            this.LastCalPortLabel2.Name = "LastCalPortLabel2";
            this.LastCalPortLabel2.Size = new System.Drawing.Size(31, 13);
            this.LastCalPortLabel2.TabIndex = 13;
            this.LastCalPortLabel2.Text = "I-bar:";
            this.LastCalPortLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LastCalPortLabel3
            // 
            this.LastCalPortLabel3.AutoSize = true;
            this.LastCalPortLabel3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalPortLabel3.Location = new System.Drawing.Point(29, 46);
            this.LastCalPortLabel3.Name = "LastCalPortLabel3";
            this.LastCalPortLabel3.Size = new System.Drawing.Size(18, 13);
            this.LastCalPortLabel3.TabIndex = 14;
            this.LastCalPortLabel3.Text = "Q:";
            this.LastCalPortLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LastCalPortLabel4
            // 
            this.LastCalPortLabel4.AutoSize = true;
            this.LastCalPortLabel4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalPortLabel4.Location = new System.Drawing.Point(11, 59);
            this.LastCalPortLabel4.Name = "LastCalPortLabel4";
            this.LastCalPortLabel4.Size = new System.Drawing.Size(36, 13);
            this.LastCalPortLabel4.TabIndex = 15;
            this.LastCalPortLabel4.Text = "Q-bar:";
            this.LastCalPortLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LastCalDate1
            // 
            this.LastCalDate1.AutoSize = true;
            this.LastCalDate1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalDate1.Location = new System.Drawing.Point(53, 20);
            this.LastCalDate1.Name = "LastCalDate1";
            this.LastCalDate1.Size = new System.Drawing.Size(123, 13);
            this.LastCalDate1.TabIndex = 16;
            this.LastCalDate1.Text = "8/30/2007 10:08:59 AM";
            // 
            // LastCalDate2
            // 
            this.LastCalDate2.AutoSize = true;
            this.LastCalDate2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalDate2.Location = new System.Drawing.Point(53, 33);
            this.LastCalDate2.Name = "LastCalDate2";
            this.LastCalDate2.Size = new System.Drawing.Size(123, 13);
            this.LastCalDate2.TabIndex = 17;
            this.LastCalDate2.Text = "8/30/2007 10:08:59 AM";
            // 
            // LastCalDate3
            // 
            this.LastCalDate3.AutoSize = true;
            this.LastCalDate3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalDate3.Location = new System.Drawing.Point(53, 46);
            this.LastCalDate3.Name = "LastCalDate3";
            this.LastCalDate3.Size = new System.Drawing.Size(123, 13);
            this.LastCalDate3.TabIndex = 18;
            this.LastCalDate3.Text = "8/30/2007 10:08:59 AM";
            // 
            // LastCalDate4
            // 
            this.LastCalDate4.AutoSize = true;
            this.LastCalDate4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LastCalDate4.Location = new System.Drawing.Point(53, 59);
            this.LastCalDate4.Name = "LastCalDate4";
            this.LastCalDate4.Size = new System.Drawing.Size(123, 13);
            this.LastCalDate4.TabIndex = 19;
            this.LastCalDate4.Text = "8/30/2007 10:08:59 AM";
            // 
            // InstructionsBox
            // 
            this.InstructionsBox.BackColor = System.Drawing.SystemColors.Control;
            this.InstructionsBox.Location = new System.Drawing.Point(403, 12);
            this.InstructionsBox.Name = "InstructionsBox";
            this.InstructionsBox.ReadOnly = true;
            this.InstructionsBox.Size = new System.Drawing.Size(311, 249);
            this.InstructionsBox.TabIndex = 1;
            this.InstructionsBox.TabStop = false;
            this.InstructionsBox.Text = "Calibration instructions";
            // 
            // LastCalPanel
            // 
            this.LastCalPanel.BackColor = System.Drawing.SystemColors.ControlText;
            this.LastCalPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastCalPanel.Controls.Add(this.LastCalDate4);
            this.LastCalPanel.Controls.Add(this.LastCalDate3);
            this.LastCalPanel.Controls.Add(this.LastCalDate2);
            this.LastCalPanel.Controls.Add(this.LastCalDate1);
            this.LastCalPanel.Controls.Add(this.LastCalPortLabel4);
            this.LastCalPanel.Controls.Add(this.LastCalPortLabel3);
            this.LastCalPanel.Controls.Add(this.LastCalPortLabel2);
            this.LastCalPanel.Controls.Add(this.LastCalPortLabel1);
            this.LastCalPanel.Controls.Add(this.LastCalInfoLabel);
            this.LastCalPanel.Location = new System.Drawing.Point(403, 267);
            this.LastCalPanel.Name = "LastCalPanel";
            this.LastCalPanel.Size = new System.Drawing.Size(311, 83);
            this.LastCalPanel.TabIndex = 21;
            // 
            // CalibrationStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 538);
            this.Controls.Add(this.LastCalPanel);
            this.Controls.Add(this.LEDTextBox);
            this.Controls.Add(this.PressLine4Label);
            this.Controls.Add(this.ShowAdapterButton);
            this.Controls.Add(this.PressLine3Label);
            this.Controls.Add(this.PressLine2Label);
            this.Controls.Add(this.PressLine1Label);
            this.Controls.Add(this.PressLabel);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.InstructionsBox);
            this.Controls.Add(this.DiagramBox);
            this.Name = "CalibrationStep";
            this.Text = "CalibrationStep";
            ((System.ComponentModel.ISupportInitialize)(this.DiagramBox)).EndInit();
            this.LastCalPanel.ResumeLayout(false);
            this.LastCalPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
