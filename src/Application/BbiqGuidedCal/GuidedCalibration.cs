/*
 * Provides the shared framework for the BBIQ guided calibration soft panels. It creates the OK,
 * Next, Back, Show Adapter and Exit Cal soft keys, forwards their clicks to a CalibrationStep
 * form, and copies that form's button state back onto the keys. Subclasses supply the calibrator,
 * the port list and cal times, the help contexts and the start of the sequence through the
 * abstract members. On activation the calibrator is reset and StartCalibration runs. ConnectEvents
 * hooks the calibrator's completion event and the cal time parameters, then pushes an initial cal
 * time refresh, and UI changes go to the control's thread through ControlsHelper.SafeBeginInvoke.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Agilent.SA.App;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application.BbiqGuidedCal
{
	/// <summary>
	/// Base Class defining single instruction framework for event driven
	/// guided calibration.
	/// </summary>
	public abstract class GuidedCalibration : SoftPanelInfo
	{
		/// <summary>
		/// Static, so a single switch controls trace output for every instance.
		/// </summary>
		protected static TraceSwitch m_debug = new DiagTraceSwitch( "GuidedCalibration", "Control debug output from GuidedCalibration instances" );
		protected IImmediateActionSoftKeyInfo _okButton;
		protected IImmediateActionSoftKeyInfo _nextButton;
		protected IImmediateActionSoftKeyInfo _backButton;
		protected IImmediateActionSoftKeyInfo _showAdapterButton;
		protected IImmediateActionSoftKeyInfo _exitCalButton;

		/// <summary>
		/// Set by the subclass constructor, so it is still null while this constructor runs.
		/// ConnectEvents, OnActiveContext and UpdateStepCalDates all dereference it.
		/// </summary>
		protected BbiqCalibrator	  _bbiqCalibrator;
		protected CalibrationStep     _step			= new CalibrationStep();
		protected ShowAdapter         _adapter       = new ShowAdapter();

		/// <summary>
		/// Kept so that ExitButtonPressedEvent can unsubscribe the same delegate instances the
		/// subclass attached to _step.
		/// </summary>
		protected CalibrationStep.ButtonPressedDelegate _backEvent;
		protected CalibrationStep.ButtonPressedDelegate _nextEvent;
		protected CalibrationStep.ButtonPressedDelegate _quitEvent;
		protected CalibrationStep.ButtonPressedDelegate _showAdapterEvent;

		IDoubleParameter _isolationCalDateTime;
		/// <summary>
		/// Cached converted isolation cal time. OnCalDateTimeParameter_ValueChanged compares
		/// against it, so an unchanged value causes no refresh.
		/// </summary>
		DateTime         _lastIsolationCalTime = new DateTime(1970, 1, 1, 0, 0, 1);

		protected abstract void     InitializeAdditionalParameters(InstInterfaces.ISystemDataService isd);
		protected abstract void     ConnectAdditionalEvents();
		protected abstract void     SetHelpContexts();
		protected abstract void     DisconnectAdditionalEvents();
		protected abstract void     StartCalibration();
		protected abstract DateTime[] LastCalTimes { get; }
		protected abstract CalPort[]  CalPortList { get; }
		protected abstract void		  PortCalibrationComplete(BbiqCalEventArgs e);

		/// <summary>
		/// Constructor for this class.
		/// </summary>
		public GuidedCalibration( InstInterfaces.IDataDictionary dic )
			: base(dic)
		{
			// Parameters are resolved before the panel is built. InitializeParameters makes a
			// virtual call into the subclass's InitializeAdditionalParameters before the subclass
			// constructor body has run.
			InitializeParameters();
			InitializePanel();
		}

		void InitializeParameters()
		{
			InstInterfaces.ISystemDataService isd = InstInterfaces.InstrumentServiceProvider.GetService<InstInterfaces.ISystemDataService>();

			// This is null when the data service has no parameter of this name or the entry is not
			// a double parameter. The event wiring and the value handler both check for null.
			_isolationCalDateTime = isd["BBIQ CalTime Isolation"] as IDoubleParameter;

			InitializeAdditionalParameters( isd );
		}

		void InitializePanel()
		{
			//	"OK" (for use with "Show Adapter" button)
			_okButton = SoftKeyInfoFactory.CreateInstance(_okButton);
			_okButton.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
			_okButton.Click = new EventHandler(this.OnOkButton_Click);
			_okButton.Enabled = false;
			_okButton.HelpContext = 29936;
			_okButton.LabelText1 = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OK;
			_okButton.Name = "_okButton";
			_okButton.Position = 0;
			_okButton.UserEnabled  = false;
			_okButton.Visible = false;

			//  "Next" button
			_nextButton = SoftKeyInfoFactory.CreateInstance( _nextButton );
			_nextButton.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
			_nextButton.Click = new EventHandler(this.OnNextButton_Click);
			_nextButton.Enabled = true;
			_nextButton.HelpContext = 29925;
			_nextButton.LabelText1 = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Next;
			_nextButton.Name = "_nextButton";
			_nextButton.Position = 0;
			_nextButton.UserEnabled = false;
			_nextButton.Visible = true;

			//  "Back" button
			_backButton = SoftKeyInfoFactory.CreateInstance( _backButton );
			_backButton.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
			_backButton.Click = new EventHandler(this.OnBackButton_Click);
			_backButton.Enabled = false;
			_backButton.HelpContext = 29924;
			_backButton.LabelText1 = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Back;
			_backButton.Name = "_backButton";
			_backButton.Position = 1;
			_backButton.UserEnabled = false;
			_backButton.Visible = false;

			//  "Show Adapter" button
			_showAdapterButton = SoftKeyInfoFactory.CreateInstance( _showAdapterButton );
			_showAdapterButton.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
			_showAdapterButton.Click = new EventHandler(this.OnShowAdapterButton_Click);
			_showAdapterButton.Enabled = false;
			_showAdapterButton.HelpContext = 29936;
			_showAdapterButton.LabelText1 = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.ShowAdapter;
			_showAdapterButton.Name = "_showAdapterButton";
			_showAdapterButton.Position = 3;
			_showAdapterButton.UserEnabled = false;
			_showAdapterButton.Visible = false;

			//  "Exit Cal" button
			_exitCalButton = SoftKeyInfoFactory.CreateInstance( _exitCalButton );
			_exitCalButton.ButtonStyle = AppCommon.ImmediateActionStyle.TwoLabels;
			_exitCalButton.Click = new EventHandler(this.OnExitButton_Click);
			_exitCalButton.Enabled = true;
			_exitCalButton.HelpContext = 29926;
			_exitCalButton.LabelText1 = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Exit;
			_exitCalButton.LabelText2 = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Calibration;
			_exitCalButton.Name = "_exitCalButton";
			_exitCalButton.Position = 6;
			_exitCalButton.UserEnabled  = false;
			_exitCalButton.Visible = true;

			this.Add( _okButton );
			this.Add( _nextButton );
			this.Add( _backButton );
			this.Add( _showAdapterButton );
			this.Add( _exitCalButton );

			Name = this.GetType().Name;
			Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PanelTitleIsolationCal;
			this.HelpContext = 29925;
			// OnActiveContext, set here as the ActiveContext handler, resets the calibrator and
			// starts the guided sequence.
			this.ActiveContext = new System.EventHandler(this.OnActiveContext);
		}

		protected override void ConnectEvents()
		{
			base.ConnectEvents();

			// The calibrator's completion event is routed through PortCalibration_CompletedEvent
			// to the subclass's PortCalibrationComplete.
			_bbiqCalibrator.CalibrationCompleted       += new EventHandler<BbiqCalEventArgs>(this.PortCalibration_CompletedEvent);
			if (_isolationCalDateTime != null) _isolationCalDateTime.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);

			ConnectAdditionalEvents();

			// Calls the handler once directly so the cached cal times and the step display reflect
			// the current values without waiting for a change. Virtual dispatch runs the subclass
			// override as well.
			OnCalDateTimeParameter_ValueChanged( this, System.EventArgs.Empty );
		}

		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();

			// Removing new delegate instances works because delegate equality compares target and
			// method.
			_bbiqCalibrator.CalibrationCompleted -= new EventHandler<BbiqCalEventArgs>(this.PortCalibration_CompletedEvent);
			if (_isolationCalDateTime != null) _isolationCalDateTime.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);

			DisconnectAdditionalEvents();
		}

		// Event handling function
		void OnActiveContext( object sender, EventArgs e )
		{
			// Reset (stop/abort)
			_bbiqCalibrator.Reset();

			// Start guided calibration
			StartCalibration();
		}


		// ------------------ Event Handling of OK button
		void OnOkButton_Click(object sender, EventArgs e)
		{
			// Closes the adapter dialog only if it exists, has a handle and is showing. Closing
			// raises FormClosed, which restores the normal keys through ShowAdapter_FormClosed.
			if (_adapter != null && _adapter.IsHandleCreated && _adapter.Visible)
				_adapter.Close();
		}

		// ------------------ Event Handling of Next button
		void OnNextButton_Click(object sender, EventArgs e)
		{
			// Soft key clicks are forwarded only while the step form is visible; otherwise they do
			// nothing.
			if (_step != null && _step.Visible)
				_step.NextButton_Click(sender, e);
		}

		void OnBackButton_Click(object sender, EventArgs e)
		{
			if (_step != null && _step.Visible)
				_step.BackButton_Click(sender, e);
		}

		void OnShowAdapterButton_Click(object sender, EventArgs e)
		{
			if (_step != null && _step.Visible)
				_step.ShowAdapterButton_Click(sender, e);
		}

		void OnExitButton_Click(object sender, EventArgs e)
		{
			if (_step != null && _step.Visible)
				_step.ExitButton_Click(sender, e);
		}

		protected virtual void OnCalDateTimeParameter_ValueChanged( object sender, EventArgs e )
		{
			// Without the isolation parameter this returns before any refresh, but a subclass
			// override still does its own work afterwards.
			if (_isolationCalDateTime == null)
				return;
			System.DateTime calTime = IoUtils.ConvertCalTime(((IParameter<double>)_isolationCalDateTime).Value);
			if (calTime != _lastIsolationCalTime)
			{
				_lastIsolationCalTime = calTime;
				UpdateStepCalDates();
				if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("_lastIsolationCalTime=" + calTime.ToString());
			}
		}

		protected void ExitButtonPressedEvent()
		{
			// Hides and closes the step form, detaches the handlers stored by StartCalibration,
			// then calls Previous() on the panel.
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				_step.Visible = false;
				_step.Close();
				_step.BackButtonPressedEvent -= _backEvent;
				_step.NextButtonPressedEvent -= _nextEvent;
				_step.ExitButtonPressedEvent -= _quitEvent;
				if (_showAdapterEvent != null)
					_step.ShowAdapterButtonPressedEvent -= _showAdapterEvent;

				Previous();
			});
		}

		protected void ShowAdapterButtonPressedEvent()
		{
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				SetupAdapterDiagram();
				// The title, instructions and diagram all choose active or passive adapter content
				// from IsActiveProbe, which returns false unless a subclass overrides it.
				_adapter.Text = IsActiveProbe() ?
					Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitleActiveAdapter :
					Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitlePassiveAdapter;
				// The adapter dialog is shown modally with the step form as owner. While it is
				// open, only the OK key is visible.
				_adapter.FormClosed += new FormClosedEventHandler(ShowAdapter_FormClosed);
				EnableShowAdapterButtons();

				_adapter.ShowDialog(_step);
			});
		}

		protected virtual void SetupAdapterDiagram()
		{
			_adapter.Instructions = IsActiveProbe() ?
				Agilent.SA.Application.ResourceCatalog.RtfResources.ProbeCal_ActiveAdapter_113x : 
				Agilent.SA.Application.ResourceCatalog.RtfResources.ProbeCal_PassiveAdapter;
			_adapter.Diagram      = IsActiveProbe() ?
				Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Probe_Active_Adapter_113x :
				Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Probe_Passive_Adapter;
		}

		private void EnableShowAdapterButtons()
		{
			// The reverse of UpdatePanelButtons: every step key is hidden and only OK is shown,
			// whose click closes the adapter dialog.
			_nextButton.Enabled = false;
			_nextButton.Visible = false;
			_backButton.Enabled = false;
			_backButton.Visible = false;
			_showAdapterButton.Enabled = false;
			_showAdapterButton.Visible = false;
			_exitCalButton.Enabled = false;
			_exitCalButton.Visible = false;
			_okButton.Enabled = true;
			_okButton.Visible = true;
		}

		private void ShowAdapter_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Once the adapter dialog closes, the keys are restored from the step form's current
			// state.
			UpdatePanelButtons();
		}

		/// <summary>
		/// Override this to refine which subclasses use the Active Probe Adapter vs the Passive Adapter
		/// </summary>
		/// <returns>True if this probe is an active probe</returns>
		protected virtual bool IsActiveProbe()
		{
			return false;
		}
		/// <summary>
		/// Override this to specify which subclasses are differential probes
		/// </summary>
		protected virtual bool IsDifferentialProbe()
		{
			return false;
		}

		/// <summary>
		/// Each SetXStep helper sets the step form's mode first and then copies the resulting
		/// button state onto the soft keys. Reversing the order would copy the old mode.
		/// </summary>
		protected void SetFirstStep()
		{
			_step.SetFirstStep();
			UpdatePanelButtons();
		}

		protected void SetMiddleStep()
		{
			_step.SetMiddleStep();
			UpdatePanelButtons();
		}

		protected void SetFinalStep()
		{
			_step.SetFinalStep();
			UpdatePanelButtons();
		}

		protected void SetOnlyStep()
		{
			_step.SetOnlyStep();
			UpdatePanelButtons();
		}

		protected delegate void GuidedCalStepDelegate();

		protected void UpdatePanelButtons()
		{
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				// Each key is visible exactly when it is enabled, and OK is always hidden here.
				// SetHelpContexts then updates the contexts for the current port.
				_nextButton.Enabled		  = _step.NextEnabled;
				_nextButton.Visible		  = _nextButton.Enabled;
				_backButton.Enabled		  = _step.BackEnabled;
				_backButton.Visible 	  = _backButton.Enabled;
				_showAdapterButton.Enabled= _step.ShowAdapterEnabled;
				_showAdapterButton.Visible= _showAdapterButton.Enabled;
				_exitCalButton.Enabled	  = _step.ExitEnabled;
				_exitCalButton.Visible	  = _exitCalButton.Enabled;
				_okButton.Enabled = false;
				_okButton.Visible = false;
				SetHelpContexts();
			});
		}

		protected void UpdateStepCalDates()
		{
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				// For the isolation port, only the isolation time is shown, with false as the last
				// argument. Any other port shows the subclass's full port list and its parallel
				// time array, with true.
				if (_bbiqCalibrator.CurrentPort == CalPort.Isolation)
				{
					if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("_lastIsolationCalTime=" + _lastIsolationCalTime.ToString());
					_step.SetLastCalInfo(new CalPort[] { CalPort.Isolation }, new System.DateTime[] { _lastIsolationCalTime }, false);
				}
				else
				{
					_step.SetLastCalInfo(CalPortList, this.LastCalTimes, true);
				}
			});
		}

		private void PortCalibration_CompletedEvent(object sender, BbiqCalEventArgs e)
		{
			// After tracing, the subclass decides whether to advance to the next step or exit.
			if (m_debug.TraceInfo) Diag.Dbg.WriteLine("BBIQCableCalibration.PortCalibrationDoneHandler()");

			PortCalibrationComplete(e);
		}

		/// <summary>
		/// Displays the calibration step form.
		/// </summary>
		protected void ShowCalStepForm()
		{
			// Places the step form horizontally in the main form's width minus the panel and form
			// widths, halved, and two thirds down the height left over. For example, with a
			// 1024x768 main form, a panel 200 wide and a 600x500 step form: xbuffer = (1024 - 800)
			// / 2 = 112 and ybuffer = (768 - 500) * 2 / 3 = 178, using integer division.
			Form mainForm = this.ParentControl.ParentForm;
			Point mainLocation = mainForm.DesktopLocation;
			Size mainSize = mainForm.Size;
			Size panelSize = this.SoftPanel.Size;
			Size calFormSize = _step.Size;
			int xbuffer = (mainSize.Width - (panelSize.Width + calFormSize.Width)) / 2;
			int ybuffer = (mainSize.Height - calFormSize.Height) * 2 / 3;

			// A negative buffer means the form is larger than the space. It is clamped to zero so
			// the form never starts left of or above the main form.
			if (xbuffer < 0)
				xbuffer = 0;

			if (ybuffer < 0)
				ybuffer = 0;

			_step.StartPosition = FormStartPosition.Manual;
			_step.SetDesktopLocation(mainLocation.X + xbuffer, mainLocation.Y + ybuffer);
			// ShowDialog blocks until the step form closes.
			_step.ShowDialog(ParentControl);
		}
	}
}
