/*
 * Shows a borderless, topmost form holding only a progress bar, which a timer advances by one step
 * per tick. StartTicking resets the bar and restarts the timer. Closing the form, including
 * through Escape, stops the timer.
 */
using System;
using System.Windows.Forms;

namespace FrameworkPresentation.Misc
{
    public partial class ProgressBarOnTop : Form
    {
        public int ProgressBarLength
        {
            get { return _progressBar.Maximum; }
            set { _progressBar.Maximum = value; }
        }

        public void StartTicking()
        {
            tmrBar.Enabled = false;
            tmrBar.Stop();
            // The bar starts empty with Step 1. With the 1000 ms interval, a ProgressBarLength of
            // 30 fills in about 30 seconds.
            _progressBar.Value = 0;
            _progressBar.Step = 1;
            tmrBar.Enabled = true;
        }

        public ProgressBarOnTop()
        {
            InitializeComponent();
        }

        private void ProgressBarModal_Load(object sender, EventArgs e)
        {
            _progressBar.Left = _progressBar.Top = 0;
            Width = _progressBar.Width;
            Height = _progressBar.Height;
            // The form is shrunk to the bar's size and raised by twice its height, 46 px for a 23
            // px bar.
            Top -= _progressBar.Height * 2;
        }

        private void ProgressBarOnTop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void tmrBar_Tick(object sender, EventArgs e)
        {
            _progressBar.PerformStep();
        }

        private void ProgressBarOnTop_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrBar.Stop();
            tmrBar.Enabled = false;
        }
    }
}
