/*
 * Shows a small popup message window over the instrument's container form, passing each window
 * change to the window's UI thread through SafeBeginInvoke when the caller is on another thread.
 * PopupInfo keeps the text in _message and applies it to a SimplePopupForm. That form is created
 * on demand in Display or DisplayTransient and disposed in Hide, so text set before display is
 * used once the window appears. DisplayTransient arms a one-shot thread timer whose callback is
 * Hide. DelayPopupInfo instead keeps one hidden form for its lifetime: Display only arms a Windows
 * Forms timer, the tick shows the form, and Hide hides it again.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Windows;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using System.Text;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Provides a callback and information to help display a popup message window.
    /// </summary>
    public class PopupInfo
    {
        /// <summary>
        /// Null until Display or DisplayTransient creates it, and set back to null by Hide after
        /// disposal; queued lambdas recheck it because Hide may run between queuing and execution.
        /// </summary>
        protected SimplePopupForm _popupForm;
        protected string _message;
        protected System.Threading.Timer _timer;
        /// <summary>
        /// Guards creation and disposal of _popupForm so that a display on one path and a hide on
        /// another don't both act on the same instance.
        /// </summary>
        protected object _popupLifetimeLock = new Object();

        public PopupInfo()
        {
            // Created with no due time, so it stays idle until DisplayTransient calls Change; its
            // callback runs on a thread-pool thread, which is why Hide marshals to the form's
            // thread.
            _timer = new System.Threading.Timer(Hide);
        }

        public delegate void DisplayDelegate();

        public delegate void HideDelegate(object state);

        public virtual bool IsShowingOrArmed
        {
            get
            {
                // False once Hide has disposed and cleared the form, even if a display is queued
                // but has not run yet.
                return _popupForm != null && _popupForm.Visible;
            }
        }

        protected bool InvokeRequired
        {
            get
            {
                // Returns false when no container form is registered, so callers then touch the
                // popup on the current thread.
                Form frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;
                return frm != null && frm.InvokeRequired;
            }
        }

        public virtual void Display()
        {
            Form frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

            // Creation is routed through the container form's thread when needed, so the popup
            // window belongs to the UI thread. The queued branch also makes the form visible
            // itself, because the code below may run before the queue does and find no form yet.
            if (_popupForm == null)
            {
                if (this.InvokeRequired)
                {
                    ((Control)frm).SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        lock (_popupLifetimeLock)
                        {
                            if (_popupForm == null)
                            {
                                _popupForm = new SimplePopupForm();
                            }

                            _popupForm.SetText(_message);
                            _popupForm.Visible = true;
                        }
                        
                    }));
                }
                else
                {
                    lock (_popupLifetimeLock)
                    {
                        if (_popupForm == null)
                        {
                            _popupForm = new SimplePopupForm();
                        }

                        _popupForm.SetText(_message);
                        _popupForm.Update();
                    }
                }
            }

            try 
            {
                // This second step shows an existing form, again marshaling when the form's thread
                // differs from the caller's.
                if (_popupForm != null && _popupForm.InvokeRequired) 
                {
                    _popupForm.SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        if (_popupForm != null)
                        {
                            _popupForm.Visible = true;
                        }
                    }));
                }
                else
                {
                    if (_popupForm != null)
                    {
                        _popupForm.Visible = true;
                        _popupForm.Update();
                    }
                }
            }
            catch (NullReferenceException)
            {
                // _popupForm could be null
            }
        }

        /// <param name="duration">
        /// Time in millisec to display the POP_UP message
        /// </param>
        public void DisplayTransient(int duration)
        {
            if (_popupForm == null)
            {
                // From a worker thread, the whole call is queued on the container form's thread,
                // so the form is created on the UI thread.
                if (this.InvokeRequired)
                {
                    Form frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

                    ((Control)frm).SafeBeginInvoke((MethodInvoker)delegate()
                    {
                        DisplayTransient(duration);
                    });
                }
                else
                {
                    lock (_popupLifetimeLock)
                    {
                        if (_popupForm == null)
                        {
                            _popupForm = new SimplePopupForm();
                        }

                        _popupForm.SetText(_message);
                        _popupForm.Update();
                    }
                }
            }

            // Durations below 10 ms are raised to 10, so a duration of 0 or 5 arms the timer for
            // 10 ms.
            if (duration < 10)
            {
                duration = 10;
            }

            if (_popupForm != null && _popupForm.InvokeRequired)
            {
                _popupForm.SafeBeginInvoke(new MethodInvoker(() =>
                {
                    DisplayTransient(duration);
                }));

                return;
            }
            else
            {
                lock (_popupLifetimeLock)
                {
                    if (_popupForm != null)
                    {
                        _popupForm.Visible = true;
                        _popupForm.Update();
                    }
                }
            }

            // One-shot: the timer fires Hide once after duration milliseconds, and a later call
            // restarts the countdown with its own duration; for example, 2000 hides the popup
            // about two seconds after this line.
            _timer.Change(duration, Timeout.Infinite);
        }

        /// <summary>
        /// Passes null as the timer state; Hide is virtual, so DelayPopupInfo's override handles
        /// this call.
        /// </summary>
        public void ClearPopup()
        {
            Hide(null);
        }

        /// Hides and closes the window.
        protected virtual void Hide(object state)
        {
            // With no window to close, the container form is not refocused either.
            if (_popupForm == null)
            {
                return;
            }

            Form frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

            // Disposal happens on the form's own thread. The lock and null recheck inside the
            // queued work cover a second Hide or a Display that got there first, and setting the
            // field to null makes the next Display build a fresh form.
            if (_popupForm != null && (!_popupForm.IsDisposed) && _popupForm.InvokeRequired)
            {
                _popupForm.SafeBeginInvoke(new MethodInvoker(() =>
                {
                    lock (_popupLifetimeLock)
                    {
                        if (_popupForm != null && (!_popupForm.IsDisposed))
                        {
                            _popupForm.Dispose();
                            _popupForm = null;
                        }
                    }
                }));
            }
            else
            {
                lock (_popupLifetimeLock)
                {
                    if (_popupForm != null && (!_popupForm.IsDisposed))
                    {
                        _popupForm.Dispose();
                        _popupForm = null;
                    }
                }
            }

            // After the popup closes, focus goes back to the container form on that form's thread.
            if (frm != null)
            {
                if (frm.InvokeRequired)
                {
                    frm.SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        frm.Focus();
                    }));
                }
                else
                {
                    frm.Focus();
                }
            }
        }

        /// <param name="strList">
        /// A list of strings to display
        /// </param>
        public void SetMultiLineText(string[] strList)
        {
            // Lines are joined with Environment.NewLine between them and none at the end:
            // {"A","B"} becomes "A", a newline, then "B", and an empty array gives an empty
            // message.
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < strList.Length; ++i)
            {
                if (i > 0)
                {
                    sb.Append(Environment.NewLine);
                }

                sb.Append(strList[i]);
            }

            // The message is stored before the window check, so text set while no popup exists is
            // shown by the next Display.
            _message = sb.ToString();

            if ( _popupForm!= null)
            {
                if (_popupForm.InvokeRequired)
                {
                    _popupForm.SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        // Rerunning on the form's thread rebuilds the same message and then takes
                        // the direct path below.
                        SetMultiLineText(strList);
                    }));
                    return;
                }

                _popupForm.SetText(_message);
                _popupForm.Update();
            }
        }

        public void ClearText()
        {
            // Follows the same pattern as the setters: store the text first, then update a live
            // form on its own thread.
            _message = "";

            if (_popupForm != null)
            {
                if (_popupForm.InvokeRequired)
                {
                    _popupForm.SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        ClearText();
                    }));
                    return;
                }

                _popupForm.ClearText();
                _popupForm.Update();
            }
        }

        public void SetSingleLineText(string str)
        {
            _message = str;

            if (_popupForm != null)
            {
                if (_popupForm.InvokeRequired)
                {
                    _popupForm.SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        SetSingleLineText(str);
                    }));
                    return;
                }

                _popupForm.SetText(_message);
                _popupForm.Update();
            }
        }

        public void Update()
        {
            if (_popupForm != null)
            {
                if (_popupForm.InvokeRequired)
                {
                    // Uses plain BeginInvoke rather than SafeBeginInvoke; the lambda rechecks for
                    // null because Hide may clear the field before the queued call runs.
                    _popupForm.BeginInvoke(new Action(() =>
                    {
                        if (_popupForm != null)
                        {
                            _popupForm.Update();
                        }
                    }));
                    return;
                }
                
                _popupForm.Update();
            }
        }
    }

    /// <summary>
    /// In this delayed variant, the popup appears only if it stays armed for the whole delay, so a
    /// Hide before the tick cancels it before it ever shows.
    /// </summary>
    public class DelayPopupInfo : PopupInfo
    {
        private System.Windows.Forms.Timer _delayTimer;
        private int _delay;
        private bool _isPopupArmed;
        
        /// <summary>
        /// The delay is in seconds: 3 gives an interval of 3000 ms. A delay of zero or less makes
        /// the Interval assignment throw ArgumentOutOfRangeException, because a Windows Forms timer
        /// needs an interval of at least 1 ms.
        /// </summary>
        public DelayPopupInfo(int delay)
        {
            _delay = delay;
        
            // must be a windowsForms timer as we being invoked from outside
            // the UI thread
            _delayTimer = new System.Windows.Forms.Timer();

            // Convert seconds to milliseconds (timer units)
            _delayTimer.Interval = delay * 1000;

            _delayTimer.Tick += new EventHandler(OnDelayTimerTick);

            _delayTimer.Enabled = false;

            // The form is built once, hidden, and reused, so the base class's creation branches,
            // which run only while the field is null, are skipped.
            _popupForm = new SimplePopupForm();
            _popupForm.Visible = false;

            PopArmed = false;
            //used to make sure that only one popup 'thread' likes to popping up on the GUI
            // if it got to the alarm event then declare the pop up is armed and waiting to popup
            // PopArmed is used as a check in the Display routine (the thread trying to popup)

            WasPopUpShown = false;
            //Used locally to ensure that the window is allowed to setfocus.
            // It gets set when the event pops up on the GUI and once the popup has been removed
            // it goes off and checks this flag to see if it has to set the focus back to the GUI.
        }

        public bool WasPopUpShown
        {
            get;
            set;
        }

        /// <summary>
        /// Write-only. An unchanged value returns at once; otherwise the new interval and _delay
        /// are set together on the container form's thread, so until that queued work runs, the
        /// equality check still compares against the old value.
        /// </summary>
        public int Delay
        {
            set
            {
               if (_delay == value)
               {
                    return;
               }
                
                var frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

                frm.SafeBeginInvoke(new MethodInvoker(() =>
                    {
                        _delayTimer.Interval = value * 1000;
                        _delay = value;
                    }));
            }
        }

        /// <summary>
        /// Ties arming to the timer: setting true starts the countdown and setting false stops it,
        /// so the flag and the timer's Enabled state match whenever they change through this
        /// property.
        /// </summary>
        protected bool PopArmed
        {
            get
            {
                return _isPopupArmed;
            }

            set
            {
                _isPopupArmed = value;
                _delayTimer.Enabled = value;
            }
        }

        public override bool IsShowingOrArmed
        {
            get
            {
                // True from Display until the tick shows the form, and again while the form is
                // visible.
                return PopArmed || base.IsShowingOrArmed;
            }
        }

        /// <summary>
        /// The work is queued on the container form's thread. If Hide disarmed the popup first, the
        /// tick only makes sure the form is hidden and the timer stopped. Otherwise, clearing
        /// PopArmed stops the timer, so the form is shown once per Display, and then the container
        /// form is focused.
        /// </summary>
        private void OnDelayTimerTick(object sender, EventArgs e)
        {
            var frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

            frm.SafeBeginInvoke(new MethodInvoker(() =>
                {
                    if ( !PopArmed )
                    {
                        _popupForm.Visible = false;
                        _delayTimer.Enabled = false;
                        return;
                    }

                    PopArmed = false;
                    
                    _popupForm.Visible = true;
                    _popupForm.Show();
                    WasPopUpShown = true;
                    SetFormFocus(frm);
                }));
        }

        /// <summary>
        /// Doesn't create the form or touch the text; it only arms the delay. A second Display
        /// while already armed returns early, so it does not restart the countdown.
        /// </summary>
        public override void Display()
        {
            var frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

            frm.SafeBeginInvoke(new MethodInvoker(() =>
                {
                    if (PopArmed)
                    {
                        return;
                    }

                    PopArmed = true;
                }));
        }

        /// <summary>
        /// Unlike the base version, the form is only hidden and kept for reuse, and disarming makes
        /// a pending tick do nothing. ClearPopup and the base timer both call Hide, so they reach
        /// this version too.
        /// </summary>
        protected override void Hide(object state)
        {
            var frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

            frm.SafeBeginInvoke(new MethodInvoker(() =>
                {
                    _popupForm.Visible = false;
                    PopArmed = false;

                    // Focus is returned only when the popup actually appeared, not when an armed
                    // popup is cancelled before its tick.
                    if (WasPopUpShown)
                    {
                        WasPopUpShown = false;
                        SetFormFocus(frm); //bring parent window forward again
                    }
                }));
        }

        /// <summary>
        /// Looks up the container form and passes it to the overload below.
        /// </summary>
        private void SetFormFocus()
        {
            var frm = InstrumentServiceProvider.GetService<IContainerForm>() as Form;

            SetFormFocus(frm);
        }

        /// <summary>
        /// Does nothing when no container form is registered or when it already has focus.
        /// </summary>
        private void SetFormFocus(Form frm)
        {
            if (frm != null)
            {
                if (!frm.Focused)
                {
                    frm.Focus();
                }
            }
        }
    }
}
