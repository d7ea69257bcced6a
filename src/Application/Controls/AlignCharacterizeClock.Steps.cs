using System;
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// The work behind the wizard's steps: connect cable, characterize, disconnect cable, done.
    /// </summary>
    public partial class AlignCharacterizeClock
    {
        /// <summary>
        /// Shows the step's text. Step 1 first gets the alignment system ready (measurements held)
        /// and keeps Next off until it reports back; the last step lets the measurements run again.
        /// </summary>
        protected virtual void PerformSetupForStep(int ndx)
        {
            UpdateStepDescription(ndx);
            if (ndx == 0 && !_IsMeasurementDisabled)
            {
                _IsMeasurementDisabled = true;
                btnNext.Enabled = false;
                _alignmentService.AlignmentActivityCompleted += OnInitReturned;
                // Queued once the form is up: a report that came back while Load still ran could not
                // be passed to the form's thread yet.
                BeginInvoke((MethodInvoker)(() => QueueItemOnThreadpool(state => _alignmentService.InitCharacterizeClock(), false)));
            }
            else if (ndx == StepDesc.Length - 1)
            {
                EndCharacterization();
            }
        }

        /// <summary>
        /// Step 1 runs the characterization with the cable connected. True means it failed (it
        /// did not report back in time); the other steps need no work.
        /// </summary>
        protected virtual bool PerformStep(int ndx)
        {
            if (ndx != 0)
                return false;
            _alignmentService.AlignmentActivityCompleted += OnCharacterizeClockReturned;
            return QueueItemOnThreadpool(state => _alignmentService.CharacterizeClock(), true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            EndCharacterization();
            Close();
        }

        /// <summary>
        /// Lets the measurements run again if the wizard held them.
        /// </summary>
        private void EndCharacterization()
        {
            if (!_IsMeasurementDisabled)
                return;
            _alignmentService.AlignmentActivityCompleted += OnEndReturned;
            QueueItemOnThreadpool(state => _alignmentService.EndCharacterizeClock(), false);
        }
    }
}
