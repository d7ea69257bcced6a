/*
 * Drives the guided baseband IQ cable calibration wizard, which runs an isolation step and then
 * one step each for the I, IBar, Q and QBar ports, all shown in a modal step form. On activation
 * the GuidedCalibration base resets the calibrator and calls StartCalibration, which wires the
 * step form's Back, Next and Exit buttons to this class. Next queues the calibrator's measurement
 * onto a thread pool thread. The calibrator's completion event comes back through
 * PortCalibrationComplete, which either sets up the step for the current port or closes the
 * wizard. Four per-port cal time parameters are converted, cached and pushed into the step form
 * whenever any of them changes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Agilent.SA.App;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application.BbiqGuidedCal
{
	/// <summary>
	/// Class to run through BBIQ cable calibration steps
	/// </summary>
	public class GuidedCableCalibration : GuidedCalibration
	{
		/// <summary>
		/// Per-port cal time parameters, looked up in InitializeAdditionalParameters. Each is null
		/// if the data service lacks the entry or the entry is not a double parameter, and the
		/// event wiring skips null ones.
		/// </summary>
		IDoubleParameter _cableCalDateTimeI;
		IDoubleParameter _cableCalDateTimeIBar;
		IDoubleParameter _cableCalDateTimeQ;
		IDoubleParameter _cableCalDateTimeQBar;

		/// <summary>
		/// Last converted cal time for each cable port, indexed in the same order as _calPorts (I,
		/// IBar, Q, QBar). UpdateStepCalDates passes both arrays together, so they must stay
		/// parallel. The initial values are overwritten as soon as a parameter read differs from
		/// them.
		/// </summary>
		protected DateTime[] _lastCableCalTimes = new DateTime[] {
			DateTime.Parse("6/1/2007"), DateTime.Parse("6/1/2007"), DateTime.Parse("6/1/2007"), DateTime.Parse("6/1/2007") };
		private CalPort[]  _calPorts = new CalPort[] { CalPort.IPort, CalPort.IBarPort, CalPort.QPort, CalPort.QBarPort };

		public GuidedCableCalibration( IDataDictionary dic )
			: base(dic)
		{
            // The calibrator is assigned here, after the base constructor has finished, so base
            // construction code must not touch _bbiqCalibrator. ConnectEvents, OnActiveContext and
            // UpdateStepCalDates need it later.
            _bbiqCalibrator = new BbiqCableCalibrator();
		}

		/// <summary>
		/// Called from the base constructor before this constructor's body runs. Field initializers
		/// have already executed by then, so only the parameter fields are set here.
		/// </summary>
		protected override void InitializeAdditionalParameters( InstInterfaces.ISystemDataService isd )
		{
			_cableCalDateTimeI    = isd["BBIQ CalTime Cable I"] as IDoubleParameter;
			_cableCalDateTimeIBar = isd["BBIQ CalTime Cable IBar"] as IDoubleParameter;
			_cableCalDateTimeQ    = isd["BBIQ CalTime Cable Q"] as IDoubleParameter;
			_cableCalDateTimeQBar = isd["BBIQ CalTime Cable QBar"] as IDoubleParameter;
		}

		protected override void     ConnectAdditionalEvents()
		{
			// All four parameters share one handler, which rereads every port rather than only the
			// sender.
			if (_cableCalDateTimeI    != null) _cableCalDateTimeI.ValueChanged    += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
			if (_cableCalDateTimeIBar != null) _cableCalDateTimeIBar.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
			if (_cableCalDateTimeQ    != null) _cableCalDateTimeQ.ValueChanged	  += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
			if (_cableCalDateTimeQBar != null) _cableCalDateTimeQBar.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
		}

		protected override void SetHelpContexts()
		{
			// Help contexts depend only on the calibrator's current port. Any port not listed
			// falls to the default case, which sets all keys to -1.
			switch (_bbiqCalibrator.CurrentPort)
			{
				case CalPort.Isolation:
					_backButton.HelpContext       = -1;
					_nextButton.HelpContext       = 29922;
					_exitCalButton.HelpContext    = 29923;
					_showAdapterButton.HelpContext= -1;
					break;
				case CalPort.IPort:
					_backButton.HelpContext       = 29924;
					_nextButton.HelpContext       = 29925;
					_exitCalButton.HelpContext    = 29926;
					_showAdapterButton.HelpContext= -1;
					break;
				case CalPort.IBarPort:
					_backButton.HelpContext       = 29927;
					_nextButton.HelpContext       = 29928;
					_exitCalButton.HelpContext    = 29929;
					_showAdapterButton.HelpContext= -1;
					break;
				case CalPort.QPort:
					_backButton.HelpContext       = 29930;
					_nextButton.HelpContext       = 29931;
					_exitCalButton.HelpContext    = 29932;
					_showAdapterButton.HelpContext= -1;
					break;
				case CalPort.QBarPort:
					_backButton.HelpContext       = 29933;
					_nextButton.HelpContext       = 29934;
					_exitCalButton.HelpContext    = 29935;
					_showAdapterButton.HelpContext= -1;
					break;
				default:
					_backButton.HelpContext       = -1;
					_nextButton.HelpContext       = -1;
					_exitCalButton.HelpContext    = -1;
					_showAdapterButton.HelpContext= -1;
					break;
			}
			// Panel-wide help follows the Next key. The OK key takes the Show Adapter key's
			// context, which every case here sets to -1.
			HelpContext = _nextButton.HelpContext;
			_okButton.HelpContext = _showAdapterButton.HelpContext;
		}

		protected override void DisconnectAdditionalEvents()
		{
			// Removing new delegate instances works because delegate equality compares target and
			// method, so this detaches the handlers added in ConnectAdditionalEvents.
			if (_cableCalDateTimeI    != null) _cableCalDateTimeI.ValueChanged    -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
			if (_cableCalDateTimeIBar != null) _cableCalDateTimeIBar.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
			if (_cableCalDateTimeQ    != null) _cableCalDateTimeQ.ValueChanged    -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
			if (_cableCalDateTimeQBar != null) _cableCalDateTimeQBar.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
		}

		protected override void OnCalDateTimeParameter_ValueChanged( object sender, EventArgs e )
		{
			// The base refreshes the isolation time first and may itself call UpdateStepCalDates.
			// Each cable port's time is then converted and cached only when it differs, and the
			// step display is refreshed once at the end either way.
			base.OnCalDateTimeParameter_ValueChanged(sender, e);
			System.DateTime calTime = IoUtils.ConvertCalTime(((IParameter<double>)_cableCalDateTimeI).Value);
			if (calTime != _lastCableCalTimes[0]) {
				_lastCableCalTimes[0] = calTime;
				if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("_lastCableCalTimes[I]=" + calTime.ToString());
			}
			calTime = IoUtils.ConvertCalTime(((IParameter<double>)_cableCalDateTimeIBar).Value);
			if (calTime != _lastCableCalTimes[1]) {
				_lastCableCalTimes[1] = calTime;
				if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("_lastCableCalTimes[Ibar]=" + calTime.ToString());
			}
			calTime = IoUtils.ConvertCalTime(((IParameter<double>)_cableCalDateTimeQ).Value);
			if (calTime != _lastCableCalTimes[2]) {
				_lastCableCalTimes[2] = calTime;
				if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("_lastCableCalTimes[Q]=" + calTime.ToString());
			}
			calTime = IoUtils.ConvertCalTime(((IParameter<double>)_cableCalDateTimeQBar).Value);
			if (calTime != _lastCableCalTimes[3]) {
				_lastCableCalTimes[3] = calTime;
				if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("_lastCableCalTimes[Qbar]=" + calTime.ToString());
			}
			UpdateStepCalDates();
		}

		/// <summary>
		/// Starts the calibration.
		/// </summary>
		protected override void StartCalibration()
		{
			// Runs on the UI thread via BeginInvoke. The delegates are kept in fields so
			// ExitButtonPressedEvent can detach the exact same instances. Show Adapter is not used
			// for cable cal, so its delegate is null and the base skips removing it. The step is
			// configured for the current port before the modal form opens.
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				_step.UseShowAdapter = false;
				_backEvent						 = new CalibrationStep.ButtonPressedDelegate( this.CableCal_BackButtonPressedEvent );
				_nextEvent						 = new CalibrationStep.ButtonPressedDelegate( this.CableCal_NextButtonPressedEvent );
				_quitEvent						 = new CalibrationStep.ButtonPressedDelegate( this.ExitButtonPressedEvent );
				_showAdapterEvent                = null;
				_step.BackButtonPressedEvent	+= _backEvent;
				_step.NextButtonPressedEvent	+= _nextEvent;
				_step.ExitButtonPressedEvent	+= _quitEvent;
				SetupCableCalStep();
				// The step form is opened with ShowDialog, so this queued callback blocks until
				// the form closes.
				ShowCalStepForm();
			});
		}

		/// <summary>
		/// Sets up the calibration step for the current port.
		/// </summary>
		protected void SetupCableCalStep()
		{
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				if (m_debug.TraceVerbose) Diag.Dbg.WriteLine("SetupCableCalStep: CurrentPort=" + _bbiqCalibrator.CurrentPort);
				// Isolation maps to the first step, I, IBar and Q to middle steps, and QBar to the
				// final step. The step type decides which buttons the form enables, and the
				// SetXStep helpers copy that state onto the soft keys. A port not listed leaves
				// the form's previous text and images unchanged.
				switch (_bbiqCalibrator.CurrentPort)
				{
					case CalPort.Isolation:
						Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PanelTitleIsolationCal;
						_step.Diagram				  = Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Cal_Isolation;
						_step.Instructions			  = Agilent.SA.Application.ResourceCatalog.RtfResources.IsolationCal;
						_step.Text					  = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitleIsolationCal;
						SetFirstStep();
						break;
					case CalPort.IPort:
						Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PanelTitleIPort;
						_step.Diagram				  = Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Cal_I;
						_step.Instructions			  = Agilent.SA.Application.ResourceCatalog.RtfResources.CableCal_IPort;
						_step.Text					  = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitleCableI;
						SetMiddleStep();
						break;
					case CalPort.IBarPort:
						Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PanelTitleIBarPort;
						_step.Diagram				  = Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Cal_IBar;
						_step.Instructions			  = Agilent.SA.Application.ResourceCatalog.RtfResources.CableCal_I_barPort;
						_step.Text					  = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitleCableIBar;
						SetMiddleStep();
						break;
					case CalPort.QPort:
						Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PanelTitleQPort;
						_step.Diagram				  = Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Cal_Q;
						_step.Instructions			  = Agilent.SA.Application.ResourceCatalog.RtfResources.CableCal_QPort;
						_step.Text					  = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitleCableQ;
						SetMiddleStep();
						break;
					case CalPort.QBarPort:
						Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PanelTitleQBarPort;
						_step.Diagram				  = Agilent.SA.Application.ResourceCatalog.ImageResources.Bbiq_Cal_QBar;
						_step.Instructions			  = Agilent.SA.Application.ResourceCatalog.RtfResources.CableCal_Q_barPort;
						_step.Text					  = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.TitleCableQBar;
						SetFinalStep();
						break;
				}
				// Refreshes the shown cal dates: the isolation step shows its own time, while
				// cable ports show all four.
				UpdateStepCalDates();
			});
		}

		protected void CableCal_NextButtonPressedEvent()
		{
			ControlsHelper.SafeBeginInvoke(ParentControl, delegate
			{
				// Marks the step as running before handing the work off to InvokeCableCalibration.
				_step.PerformingStep();
				InvokeCableCalibration(null);
			});
		}

		// Always execute the calibration on a worker thread (not BlockingUICallback) to not block the UI
		// Schedule work on thread pool thread first, if needed
		void InvokeCableCalibration(object arg)
		{
			// On the UI thread InvokeRequired is false, so the method re-queues itself to the
			// thread pool and returns; its object parameter matches WaitCallback. The pool thread
			// then sees InvokeRequired as true and runs the calibration there, leaving the UI
			// free. The result returns through the calibrator's CalibrationCompleted event.
			if (!ParentControl.InvokeRequired)
			{
				ThreadPool.QueueUserWorkItem(InvokeCableCalibration);
				return;
			}

			// Working thread from now on
			if (m_debug.TraceInfo) Diag.Dbg.WriteLine("BBIQCalibration.CalibrateHandler(" + _bbiqCalibrator.CurrentPort + ")");
			_bbiqCalibrator.PerformCalibration();
		}

		/// <summary>
		/// Preps this form for the previous port cal.
		/// </summary>
		protected void CableCal_BackButtonPressedEvent()
		{
			// Moves the calibrator back one port, then rebuilds the step for whatever port the
			// calibrator now reports.
			_bbiqCalibrator.SetPreviousCalibration();
			SetupCableCalStep();
		}

		/// <summary>
		/// These supply the parallel port and time arrays that UpdateStepCalDates passes to the
		/// step form for non-isolation ports.
		/// </summary>
		protected override DateTime[] LastCalTimes    { get { return _lastCableCalTimes; } }
		protected override CalPort[]  CalPortList     { get { return _calPorts; } }

		protected override void PortCalibrationComplete(BbiqCalEventArgs e)
		{
			// Both branches marshal their UI work through SafeBeginInvoke, so this is fine to call
			// from the worker thread. When calibration is not finished, the step is rebuilt for
			// the calibrator's current port.
			if (e.AllCalsFinished)
				ExitButtonPressedEvent();
			else
				SetupCableCalStep();
		}
	}
}
