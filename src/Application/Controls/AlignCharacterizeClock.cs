/*
 * Runs clock characterization as a step-by-step dialog, with StepNdx indexing the step texts in
 * StepDesc. Next runs the current step's action and then advances; Back only steps back. Both
 * disable every button while they work, then re-enable Back and Next from the new index.
 * QueueItemOnThreadpool runs work on the thread pool and, when blocking, pumps UI messages until a
 * completion handler clears _WaitingForCallback or ten seconds pass. Each completion handler
 * unsubscribes itself from AlignmentActivityCompleted, so it runs once per subscription.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using WindowsAPI;
using Agilent.SA.Application.ResourceCatalog;
using System.Threading;

namespace Agilent.SA.Application.Controls
{
    public partial class AlignCharacterizeClock : System.Windows.Forms.Form
    {
        private IAlignmentService _alignmentService;
        /// <summary>
        /// Zero-based index into StepDesc; with three entries it ranges 0 to 2, and the last entry
        /// is the completion text with no step action.
        /// </summary>
        protected int StepNdx = 0;
        protected string[] StepDesc = new String[] {
            SoftpanelResources.CharClockConnectCable,
            SoftpanelResources.CharClockDisconnectCable, 
            SoftpanelResources.CharClockComplete};
        /// <summary>
        /// Set when work is queued and cleared by the completion handlers; the polling loop in
        /// QueueItemOnThreadpool reads it from the UI thread.
        /// </summary>
        private bool _WaitingForCallback;
        private bool _IsMeasurementDisabled;

        private enum ButtonCaller
        {
            Back,
            Next,
            Exit,
            Alt
        }

        public AlignCharacterizeClock()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void frmMain_Load(object sender, EventArgs e)
        {
            _alignmentService = InstrumentServiceProvider.GetService<IAlignmentService>();
            // With three steps, Next is enabled at indexes 0 and 1 and disabled at 2, the
            // completion step.
            btnNext.Enabled = StepNdx < StepDesc.Length-1;
            btnBack.Enabled = StepNdx > 0;

            PerformSetupForStep(StepNdx);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Also hides the error label, so a message from an earlier failed attempt does not
            // linger.
            DisableButtons();
 
            if (StepNdx < (StepDesc.Length - 1))
            {
                bool result = true;
                // Perform the step actions for the current step before moving to the next step
                result = PerformStep(StepNdx);
                // A true result is handled as failure: the error label is shown and StepNdx stays
                // put so the user can retry the same step.
                if (result)
                {
                    //Show error message
                    lblErrorOccurred.Visible = true;
                    EnableButtons(ButtonCaller.Next);
                    return;
                }
                else 
                    StepNdx++;
            }
            EnableButtons(ButtonCaller.Next);
            PerformSetupForStep(StepNdx);
        }

        private void OnInitReturned(object sender, EventArgs e)
        {
            // Completion can be raised off the UI thread, so the handler re-runs itself on the UI
            // thread before touching controls.
            if (btnNext.InvokeRequired)
            {
                ControlsHelper.SafeInvoke(this,
                    delegate() { OnInitReturned(sender, e); },
                    5000); // watchdog to give up if for some reason the delegate doesn't return
                return;
            }

            _WaitingForCallback = false;

            // Unsubscribing here keeps a later alignment completion from re-enabling Next a second
            // time.
            _alignmentService.AlignmentActivityCompleted -= OnInitReturned;

            btnNext.Enabled = true;
            btnNext.Focus();
        }

        private void OnEndReturned(object sender, EventArgs e)
        {
            // Just stop waiting for it
            _WaitingForCallback = false;
            _alignmentService.AlignmentActivityCompleted -= OnEndReturned;
            _IsMeasurementDisabled = false;
        }

        private void OnCharacterizeClockReturned(object sender, EventArgs e)
        {
            _WaitingForCallback = false;
            _alignmentService.AlignmentActivityCompleted -= OnCharacterizeClockReturned;
        }

        /// <summary>
        /// Queues an item on the thread pool and waits for it to return.  This
        /// method was originally written due to the large amount of time it
        /// takes to send and execute a complete alignment list.
        /// </summary>
        /// <param name="callback">The thread entry point.</param>
        /// <returns>true if timed out, false if successful.</returns>
        private bool QueueItemOnThreadpool(WaitCallback callback, bool blocking)
        {
            bool timedout = false;

            int timeLimit = 10000; // 10 second limit

            // Set before queueing so a callback that finishes quickly cannot clear the flag before
            // it is raised.
            _WaitingForCallback = true;

            try
            {
                ThreadPool.QueueUserWorkItem(callback);
            }
            catch
            {
                // Just wait for the alignment will complete to come through and
                // allow the user to proceed with what they are doing.
                timedout = true;
            }


            Stopwatch sw = new Stopwatch();
            sw.Reset();
            sw.Start();

            // Polls every 250 ms while pumping messages, about 40 rounds within the 10 s limit.
            // When not blocking, the method skips the wait and returns false unless queueing
            // threw.
            while (blocking && _WaitingForCallback &&
                sw.ElapsedMilliseconds < timeLimit)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(250);
            }

            sw.Stop();

            // Time/callback management if necessary
            if (blocking && _WaitingForCallback)
            {
                // If queueing threw, the flag is never cleared, so a blocking call waits the full
                // limit and reports a timeout.
                timedout = true;
            }

            return timedout;
        }

        private void DisableButtons()
        {
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            btnExit.Enabled = false; // Disable Exit During Next / Back button processing
            lblErrorOccurred.Visible = false;
        }

        private void EnableButtons(ButtonCaller btnCaller)
        {
            btnExit.Enabled = true;

            btnBack.Enabled = StepNdx > 0;
            btnNext.Enabled = StepNdx < (StepDesc.Length - 1);


            // Set default button focus
            if (ButtonCaller.Back == btnCaller)
            {
                if (btnBack.Enabled)
                    btnBack.Focus();
                else
                    btnNext.Focus();
            }
            else if (ButtonCaller.Next == btnCaller)
            {
                // At the last step Next is disabled, so focus falls to Exit.
                if (btnNext.Enabled)
                    btnNext.Focus();
                else
                    btnExit.Focus();
            }
        }

        private void UpdateStepDescription(int ndx)
        {
            // Shows the one-based step number; index 0 shows "Step 1:".
            lblStepNum.Text = String.Format("Step {0}:", ndx + 1);
            lblStepInfo.Text = StepDesc[ndx];
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (StepNdx > 0)
            {
                DisableButtons();
                StepNdx--;
                EnableButtons(ButtonCaller.Back);
                PerformSetupForStep(StepNdx);
            }
        }

        private void frmMain_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                btnNext.Focus();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Returning true marks arrow keys as handled, so they cannot move focus between the
            // buttons.
            if (keyData == System.Windows.Forms.Keys.Right 
                || keyData == System.Windows.Forms.Keys.Up 
                || keyData == System.Windows.Forms.Keys.Left 
                || keyData == System.Windows.Forms.Keys.Down)
            {
                keyData = Keys.None;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
