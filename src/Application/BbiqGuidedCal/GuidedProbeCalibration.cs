/*
 * Drives the probe step of a guided baseband IQ calibration wizard for one channel. Subclasses
 * supply the channel's ports, calibrator, parameter names and probe type queries.
 * InitializeAdditionalParameters looks up the four probe cal-time parameters and the subclass's
 * probe config parameters. The connect and disconnect methods hook those cal-time parameters to a
 * handler that keeps the newest time per port. StartCalibration wires the wizard buttons and shows
 * the step for the calibrator's current port; Next runs the measurement on a thread-pool thread,
 * Back moves the calibrator back, and each port completion either shows the next step or exits.
 */
using System;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.MessageCatalog;
using System.Threading;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Common.Shared.Softpanel;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared.Utils;

namespace Agilent.SA.Application.BbiqGuidedCal
{
  public abstract class GuidedProbeCalibration : GuidedCalibration
  {
    /// <summary>
    /// Cal-time parameters for the four probe ports, filled by InitializeAdditionalParameters. Any
    /// of them is null if the lookup fails or the entry is not an IDoubleParameter, because the
    /// lookup uses `as`.
    /// </summary>
    private IDoubleParameter _probeCalDateTimeI;
    private IDoubleParameter _probeCalDateTimeIBar;
    private IDoubleParameter _probeCalDateTimeQ;
    private IDoubleParameter _probeCalDateTimeQBar;

    protected IEnumParameter _inputConfig;
    protected IBooleanParameter _offsetSupported;
    protected IBooleanParameter _couplingSupported;
    protected IStringParameter _probeModel_Main;
    protected IStringParameter _probeModel_Complementary;

    /// <summary>
    /// Port sequences handed out by CalPortList. They are built once in the constructor, so every
    /// caller gets the same array instance.
    /// </summary>
    protected CalPort[] _diffCalPorts;
    protected CalPort[] _seCalPorts;

    protected System.DateTime[] _lastCableCalTimes = new System.DateTime[] { System.DateTime.Parse("6/1/2007"),
                  System.DateTime.Parse("6/1/2007"),
                  System.DateTime.Parse("6/1/2007"),
                  System.DateTime.Parse("6/1/2007") };

    /// <summary>
    /// Newest known probe cal time per port. The change handler writes indices 0 to 3 for I, IBar,
    /// Q and QBar. Every slot starts at the same fixed early date, so a later stored time replaces
    /// it.
    /// </summary>
    protected System.DateTime[] _lastProbeCalTimes = new System.DateTime[] { System.DateTime.Parse("6/1/2007"),
                  System.DateTime.Parse("6/1/2007"),
                  System.DateTime.Parse("6/1/2007"),
                  System.DateTime.Parse("6/1/2007") };

    /// <summary>
    /// Supplied by subclasses and read from the base constructor before the subclass constructor
    /// body runs, so overrides must return constants and must not rely on subclass fields.
    /// </summary>
    protected abstract CalPort MainPort { get; }
    protected abstract CalPort ComplementaryPort { get; }

    /// <summary>
    /// Called at the end of InitializeAdditionalParameters to fill _inputConfig, the two support
    /// flags and both probe model parameters for the subclass's channel.
    /// </summary>
    protected abstract void InitializeProbeConfigParameters(ISystemDataService isd);

    public GuidedProbeCalibration(IDataDictionary dic)
      : base(dic)
    {
      // Differential order is main port, then complementary port. LastCalTimes returns its entries
      // in the same order, so the two lists line up index by index.
      _diffCalPorts = new CalPort[] { MainPort, ComplementaryPort };
      _seCalPorts = new CalPort[] { MainPort };
    }

    protected override void InitializeAdditionalParameters(ISystemDataService isd)
    {
      _probeCalDateTimeI = isd["BBIQ CalTime Probe I"] as Keysight.SA.Data.IDoubleParameter;
      _probeCalDateTimeIBar = isd["BBIQ CalTime Probe IBar"] as Keysight.SA.Data.IDoubleParameter;
      _probeCalDateTimeQ = isd["BBIQ CalTime Probe Q"] as Keysight.SA.Data.IDoubleParameter;
      _probeCalDateTimeQBar = isd["BBIQ CalTime Probe QBar"] as Keysight.SA.Data.IDoubleParameter;
      InitializeProbeConfigParameters(isd);
    }

    protected override void ConnectAdditionalEvents()
    {
      // Each parameter is null-checked because its lookup used `as`. All four share one handler,
      // so a change to any single port re-reads every port.
      if (_probeCalDateTimeI != null)
      {
        _probeCalDateTimeI.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
      if (_probeCalDateTimeIBar != null)
      {
        _probeCalDateTimeIBar.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
      if (_probeCalDateTimeQ != null)
      {
        _probeCalDateTimeQ.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
      if (_probeCalDateTimeQBar != null)
      {
        _probeCalDateTimeQBar.ValueChanged += new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
    }

    protected override void DisconnectAdditionalEvents()
    {
      if (_probeCalDateTimeI != null)
      {
        // Removal uses a new delegate for the same method and target. It compares equal to the one
        // added, so the handler is detached.
        _probeCalDateTimeI.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
      if (_probeCalDateTimeIBar != null)
      {
        _probeCalDateTimeIBar.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
      if (_probeCalDateTimeQ != null)
      {
        _probeCalDateTimeQ.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
      if (_probeCalDateTimeQBar != null)
      {
        _probeCalDateTimeQBar.ValueChanged -= new EventHandler(this.OnCalDateTimeParameter_ValueChanged);
      }
    }

    protected override DateTime[] LastCalTimes
    {
      get
      {
        // Returns one entry per port in CalPortList: the main then complementary times for a
        // differential probe, otherwise only the main port's time.
        if (IsDifferentialProbe())
        {
          return new DateTime[] { _lastProbeCalTimes[(int)MainPort], 
                      _lastProbeCalTimes[(int)ComplementaryPort] };
        }
        else
        {
          return new DateTime[] { _lastProbeCalTimes[(int)MainPort] };
        }
      }
    }

    protected override CalPort[] CalPortList
    {
      get
      {
        // The probe type is checked on every read, so a change of probe type between reads changes
        // which array is returned.
        if (IsDifferentialProbe())
        {
          return _diffCalPorts;
        }
        else
        {
          return _seCalPorts;
        }
      }
    }

    protected override void OnCalDateTimeParameter_ValueChanged(object sender, EventArgs e)
    {
      // Base handling runs first. Each of the four stored times is then converted and kept only
      // when it is later than the value held, so _lastProbeCalTimes only moves forward. Example:
      // if IBar's parameter converts to a time earlier than _lastProbeCalTimes[1], that slot stays
      // as it is and no trace is written.
      base.OnCalDateTimeParameter_ValueChanged(sender, e);

      System.DateTime temp = Agilent.SA.Utils.IoUtils.ConvertCalTime(_probeCalDateTimeI.Value);
      if (System.DateTime.Compare(temp, _lastProbeCalTimes[0]) > 0)
      {
        _lastProbeCalTimes[0] = temp;

        if (m_debug.TraceVerbose)
        {
          m_debug.Trace(Keysight.SA.MessageCatalog.TraceLevel.Verbose, "New last Probe I = {0}", _lastProbeCalTimes[0].ToLocalTime().ToString());
        }
      }

      temp = Agilent.SA.Utils.IoUtils.ConvertCalTime(_probeCalDateTimeIBar.Value);
      if (System.DateTime.Compare(temp, _lastProbeCalTimes[1]) > 0)
      {
        _lastProbeCalTimes[1] = temp;

        if (m_debug.TraceVerbose)
        {
          m_debug.Trace(Keysight.SA.MessageCatalog.TraceLevel.Verbose, "New last Probe IBar = {0}", _lastProbeCalTimes[1].ToLocalTime().ToString());
        }
      }

      temp = Agilent.SA.Utils.IoUtils.ConvertCalTime(_probeCalDateTimeQ.Value);
      if (System.DateTime.Compare(temp, _lastProbeCalTimes[2]) > 0)
      {
        _lastProbeCalTimes[2] = temp;

        if (m_debug.TraceVerbose)
        {
          m_debug.Trace(Keysight.SA.MessageCatalog.TraceLevel.Verbose, "New last Probe Q = {0}", _lastProbeCalTimes[2].ToLocalTime().ToString());
        }
      }

      temp = Agilent.SA.Utils.IoUtils.ConvertCalTime(_probeCalDateTimeQBar.Value);
      if (System.DateTime.Compare(temp, _lastProbeCalTimes[3]) > 0)
      {
        _lastProbeCalTimes[3] = temp;

        if (m_debug.TraceVerbose)
        {
          m_debug.Trace(Keysight.SA.MessageCatalog.TraceLevel.Verbose, "New last Probe QBar = {0}", _lastProbeCalTimes[3].ToLocalTime().ToString());
        }
      }

      // The shown dates are refreshed only after all four slots are updated, so the step reflects
      // every port's newest time.
      UpdateStepCalDates();
    }

    protected override void StartCalibration()
    {
      // The work is posted to ParentControl's UI thread. The button delegates are kept in fields
      // so the same instances can later be removed from _step.
      ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(
      () =>
      {
        _step.UseShowAdapter = true;
        _backEvent = new CalibrationStep.ButtonPressedDelegate(ProbeCal_BackButtonPressedEvent);
        _nextEvent = new CalibrationStep.ButtonPressedDelegate(ProbeCal_NextButtonPressedEvent);
        _quitEvent = new CalibrationStep.ButtonPressedDelegate(ExitButtonPressedEvent);
        _showAdapterEvent = new CalibrationStep.ButtonPressedDelegate(ShowAdapterButtonPressedEvent);
        _step.BackButtonPressedEvent += _backEvent;
        _step.NextButtonPressedEvent += _nextEvent;
        _step.ExitButtonPressedEvent += _quitEvent;
        _step.ShowAdapterButtonPressedEvent += _showAdapterEvent;

        SetupProbeCalStep();
        ShowCalStepForm();
      }));
    }

    protected void SetupProbeCalStep()
    {
      ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(
      () =>
      {
        if (m_debug.TraceVerbose)
        {
          m_debug.Trace(Keysight.SA.MessageCatalog.TraceLevel.Verbose, "GuidedProbeCalibration.cs: ProbeCal_SetupProbeCalStep(): CalPort = {0}", _bbiqCalibrator.CurrentPort);
        }

        switch (_bbiqCalibrator.CurrentPort)
        {
          case CalPort.Isolation:
            Title = SoftpanelResources.PanelTitleIsolationCal;
            // Isolation has no adapter to show, so the adapter button is turned off for this step.
            _step.UseShowAdapter = false;
            _step.Diagram = ImageResources.Bbiq_Cal_Isolation;
            _step.Instructions = RtfResources.IsolationCal;
            _step.Text = SoftpanelResources.TitleIsolationCal;
            SetFirstStep();
            break;
          case CalPort.I:
            Title = SoftpanelResources.PanelTitleIPort;
            _step.UseShowAdapter = true;
            SetupIPortDiagram();

            if (IsDifferentialProbe())
            {
              SetMiddleStep();
            }
            else
            {
              SetFinalStep();
            }
            _step.Text = SoftpanelResources.TitleProbeI;
            break;
          case CalPort.I_bar:
            Title = SoftpanelResources.PanelTitleIBarPort;
            SetupIBarPortDiagram();
            _step.Text = SoftpanelResources.TitleProbeIBar;
            SetFinalStep();
            break;
          case CalPort.Q:
            Title = SoftpanelResources.PanelTitleQPort;
            _step.UseShowAdapter = true;
            SetupQPortDiagram();

            if (IsDifferentialProbe())
            {
              SetMiddleStep();
            }
            else
            {
              SetFinalStep();
            }
            _step.Text = SoftpanelResources.TitleProbeQ;
            break;
          case CalPort.Q_bar:
            Title = SoftpanelResources.PanelTitleQBarPort;
            SetupQBarPortDiagram();
            _step.Text = SoftpanelResources.TitleProbeQBar;
            SetFinalStep();
            break;
        }
        // Runs for every port, including any port the switch does not handle, which otherwise
        // changes nothing on the step.
        UpdateStepCalDates();
      }));
    }

    private void SetupIPortDiagram()
    {
      // Active probes get a diagram chosen by model. A main-probe model starting with 1153 picks
      // the 1153 images. Any other value, including a null parameter or a null value, falls back
      // to the 113x images. Passive probes get one fixed diagram.
      if (IsActiveProbe())
      {
        if ((_probeModel_Main != null) && (_probeModel_Main.Value != null) && _probeModel_Main.Value.StartsWith("1153"))
        {
          _step.Diagram = ImageResources.Bbiq_Probe_Active_I_1153;
          _step.Instructions = RtfResources.ProbeCal_Active_IPort_1153;
        }
        else
        {
          _step.Diagram = ImageResources.Bbiq_Probe_Active_I_113x;
          _step.Instructions = RtfResources.ProbeCal_Active_IPort_113x;
        }
      }
      else
      {
        _step.Diagram = ImageResources.Bbiq_Probe_Passive_I;
        _step.Instructions = RtfResources.ProbeCal_IPort;
      }
    }

    private void SetupIBarPortDiagram()
    {
      // The complementary ports have only passive diagrams, and no probe type check is made.
      _step.Diagram = ImageResources.Bbiq_Probe_Passive_IBar;
      _step.Instructions = RtfResources.ProbeCal_I_barPort;
    }

    private void SetupQPortDiagram()
    {
      if (IsActiveProbe())
      {
        if ((_probeModel_Main != null) && (_probeModel_Main.Value != null) && _probeModel_Main.Value.StartsWith("1153"))
        {
          _step.Diagram = ImageResources.Bbiq_Probe_Active_Q_1153;
          _step.Instructions = RtfResources.ProbeCal_Active_QPort_1153;
        }
        else
        {
          _step.Diagram = ImageResources.Bbiq_Probe_Active_Q_113x;
          _step.Instructions = RtfResources.ProbeCal_Active_QPort_113x;
        }
      }
      else
      {
        _step.Diagram = ImageResources.Bbiq_Probe_Passive_Q;
        _step.Instructions = RtfResources.ProbeCal_QPort;
      }
    }

    private void SetupQBarPortDiagram()
    {
      _step.Diagram = ImageResources.Bbiq_Probe_Passive_QBar;
      _step.Instructions = RtfResources.ProbeCal_Q_barPort;
    }

    protected override void SetupAdapterDiagram()
    {
      if (IsActiveProbe())
      {
        if ((_probeModel_Main != null) && (_probeModel_Main.Value != null) && _probeModel_Main.Value.StartsWith("1153"))
        {
          _adapter.Instructions = RtfResources.ProbeCal_ActiveAdapter_1153;
          _adapter.Diagram = ImageResources.Bbiq_Probe_Active_Adapter_1153;
        }
        else
        {
          _adapter.Instructions = RtfResources.ProbeCal_ActiveAdapter_113x;
          _adapter.Diagram = ImageResources.Bbiq_Probe_Active_Adapter_113x;
        }
      }
      else
      {
        _adapter.Instructions = RtfResources.ProbeCal_PassiveAdapter;
        _adapter.Diagram = ImageResources.Bbiq_Probe_Passive_Adapter;
      }
    }

    protected void ProbeCal_NextButtonPressedEvent()
    {
      ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(
      () =>
      {
        // Marks the step as in progress and refreshes the buttons on the UI thread before the
        // measurement is started.
        _step.PerformingStep();
        UpdatePanelButtons();
        InvokeProbeCalibration(null);
      }));
    }

    private void InvokeProbeCalibration(Object arg)
    {
      // When called from the UI thread, InvokeRequired is false, so the method requeues itself on
      // the thread pool. On the pool thread InvokeRequired is true and PerformCalibration runs,
      // which keeps the measurement off the UI thread. Example: Next is pressed, the method is
      // queued with null state, and the pool thread then runs the calibration.
      if (!ParentControl.InvokeRequired)
      {
        ThreadPool.QueueUserWorkItem(new WaitCallback(InvokeProbeCalibration));
      }
      else
      {
        if (m_debug.TraceInfo)
        {
          m_debug.Trace(Keysight.SA.MessageCatalog.TraceLevel.Info, "GuidedProbeCalibration.cs: InvokeProbeCalibration(): starting calibration");
        }

        _bbiqCalibrator.PerformCalibration();
      }
    }

    protected void ProbeCal_BackButtonPressedEvent()
    {
      ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(
      () =>
      {
        // The calibrator is moved back first, so SetupProbeCalStep reads the earlier port.
        _bbiqCalibrator.SetPreviousCalibration();
        SetupProbeCalStep();
      }));
    }

    protected override void PortCalibrationComplete(BbiqCalEventArgs e)
    {
      // When every port is done, the wizard closes through the exit path. Otherwise the step for
      // the calibrator's new current port is shown.
      if (e.AllCalsFinished)
      {
        ExitButtonPressedEvent();
      }
      else
      {
        SetupProbeCalStep();
      }
    }
  }
}
