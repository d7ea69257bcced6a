/*
 * Builds the source amplitude soft-key panel. The constructor creates six keys, binds most of them
 * to parameters looked up by name in the data dictionary, and adds them in display order. The
 * tracking peak and manual track delay keys are shown and enabled only when the platform database
 * reports swept TG support and the dictionary holds TrackDelay. ConnectEvents and DisconnectEvents
 * add and remove handlers that keep those two keys' Enabled state matched to their parameter
 * objects, run the tracking peak callback on click, and post advisory messages when a disabled key
 * is pressed. Each handler fetches its parameter again from the dictionary on every call.
 */
using System;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog.files;
using Keysight.SA.Data;
using System.Collections;
namespace Agilent.SA.Application {
  /// <summary>
  /// Internal class used to display the contents of the source amplitude panel.
  /// </summary>
  internal class EscAmpdPanelInfo : SoftPanelInfo {
    IActiveFunctionSoftKeyInfo m_escAmptdBtn;
    IActiveFunctionSoftKeyInfo m_escPowerSweepBtn;
    IActiveFunctionSoftKeyInfo m_escAmptdOffsetBtn;
    IActiveFunctionSoftKeyInfo m_escAmptdStepBtn;
    /// <summary>
    /// The tracking peak key is an immediate-action key with no data parameter; its click goes to
    /// the TrackingPeak callback once ConnectEvents has run.
    /// </summary>
    IImmediateActionSoftKeyInfo m_trackingPeakBtn;
    /// <summary>
    /// The track delay key is bound to the TrackDelay time parameter only when swept TG is
    /// available; otherwise it keeps the fixed data text set below.
    /// </summary>
    IActiveFunctionSoftKeyInfo m_trackDelayBtn;

    /// <summary>
    /// Public constructor for EscAmpdPanelInfo. 
    /// </summary>
    /// <param name="data">IDataDictionary used to communicate with the part of the code that handles setting and getting instrument values.</param>
    public EscAmpdPanelInfo(IDataDictionary data) : base(data) {
      ResourceManager rm = new ResourceManager(typeof(EscAmpdPanelInfo));
      Name = "EscAmpdPanelInfo";
      Title = rm.GetString("Title");
      HelpContext = 40002;

      Hashtable platformDatabase = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
      // A missing key makes the Hashtable indexer return null, and unboxing null to bool throws
      // NullReferenceException, so the platform database must contain SweptTgAvailable as a bool.
      bool sweptTgInstrOption = (bool)platformDatabase["SweptTgAvailable"];

      // The field is still null here, so it only picks the factory overload by its declared type,
      // and the returned instance replaces it.
      m_escAmptdBtn = SoftKeyInfoFactory.CreateInstance(m_escAmptdBtn);
      m_escAmptdBtn.LabelText1 = rm.GetString("EscRfPowerLabelText1");
      m_escAmptdBtn.SelectedDataParameter = _dataDictionary.SafeGet<IAmplitudeParameter>("SourceAmplitude");
      m_escAmptdBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
      m_escAmptdBtn.HelpContext = 40003;

      m_escPowerSweepBtn = SoftKeyInfoFactory.CreateInstance(m_escPowerSweepBtn);
      m_escPowerSweepBtn.LabelText1 = rm.GetString("EscPowerSweepLabelText1");
      m_escPowerSweepBtn.SelectedDataParameter = _dataDictionary.SafeGet<IRelativeAmplitudeParameter>("SourcePowerRange");
      // This key shows the power range value next to an On/Off toggle bound to the power sweep
      // state.
      m_escPowerSweepBtn.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("SourcePowerSweepState");
      m_escPowerSweepBtn.BinaryLeftText = "On";
      m_escPowerSweepBtn.BinaryRightText = "Off";
      m_escPowerSweepBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneDataBinaryOnOff;
      m_escPowerSweepBtn.HelpContext = 40011;

      m_escAmptdOffsetBtn = SoftKeyInfoFactory.CreateInstance(m_escAmptdOffsetBtn);
      m_escAmptdOffsetBtn.LabelText1 = rm.GetString("EscAmplitudeOffsetLabelText1");
      m_escAmptdOffsetBtn.SelectedDataParameter = _dataDictionary.SafeGet<IRelativeAmplitudeParameter>("SourceAmplitudeOffset");
      m_escAmptdOffsetBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
      m_escAmptdOffsetBtn.HelpContext = 40012;

      m_escAmptdStepBtn = SoftKeyInfoFactory.CreateInstance(m_escAmptdStepBtn);
      m_escAmptdStepBtn.LabelText1 = rm.GetString("EscAmplitudeStepText1");
      m_escAmptdStepBtn.SelectedDataParameter = _dataDictionary.SafeGet<IRelativeAmplitudeParameter>("SourceAmplitudeStep");
      // The Auto/Man toggle is bound to SourceAmplitudeStepAuto, separate from the step value
      // itself.
      m_escAmptdStepBtn.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("SourceAmplitudeStepAuto");
      m_escAmptdStepBtn.BinaryLeftText = "Auto";
      m_escAmptdStepBtn.BinaryRightText = "Man";
      m_escAmptdStepBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneDataBinaryAutoMan;
      m_escAmptdStepBtn.HelpContext = 40020;

      m_trackingPeakBtn = SoftKeyInfoFactory.CreateInstance(m_trackingPeakBtn);
      m_trackingPeakBtn.LabelText1 = "Tracking Peak";
      m_trackingPeakBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
      m_trackingPeakBtn.KeyState = SoftKeyStates.Normal;
      m_trackingPeakBtn.HelpContext = 3876;

      m_trackDelayBtn = SoftKeyInfoFactory.CreateInstance(m_trackDelayBtn);
      m_trackDelayBtn.LabelText1 = "Manual Track";
      m_trackDelayBtn.LabelText2 = "Delay";
      // This is fixed display text; a live value is bound only in the branch below.
      m_trackDelayBtn.DataText = "0";
      m_trackDelayBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
      m_trackDelayBtn.KeyState = SoftKeyStates.Normal;
      m_trackDelayBtn.HelpContext = 3877;

      // Both conditions must hold. If only one does, both keys are hidden and disabled, yet they
      // are still added to the panel below and keep their slots.
      if (sweptTgInstrOption && _dataDictionary.Contains("TrackDelay")) {
        m_trackDelayBtn.Visible = true;
        m_trackingPeakBtn.Visible = true;
        m_trackDelayBtn.Enabled = true;
        m_trackDelayBtn.SelectedDataParameter = _dataDictionary.SafeGet<ITimeParameter>("TrackDelay");
        m_trackingPeakBtn.Enabled = true;
      }
      else {
        m_trackDelayBtn.Enabled = false;
        m_trackDelayBtn.Visible = false;
        m_trackingPeakBtn.Enabled = false;
        m_trackingPeakBtn.Visible = false;
      }

      // The order of Add calls sets key positions: amplitude, a blank slot, power sweep, offset,
      // step, tracking peak, then track delay. Amplitude is the initial active function.
      Add(m_escAmptdBtn);
      AddBlankKey();
      Add(m_escPowerSweepBtn);
      Add(m_escAmptdOffsetBtn);
      Add(m_escAmptdStepBtn);
      Add(m_trackingPeakBtn);
      Add(m_trackDelayBtn);
      ActiveFunction = m_escAmptdBtn;
    }

    /// <summary>
    /// Catches events for the soft keys on this panel. This method is called by SoftPanelInfo.Connect upon being called.
    /// </summary>
    protected override void ConnectEvents() {
      base.ConnectEvents();
      ITimeParameter trackingDelay = _dataDictionary.SafeGet<ITimeParameter>("TrackDelay");
      ImmediateAction trackpeak = _dataDictionary.SafeGet<ImmediateAction>("TrackingPeak");

      // Without a TrackDelay parameter, no handlers are attached, so both tracking keys keep the
      // state the constructor gave them.
      if (trackingDelay != null) {
        trackingDelay.EnabledChanged += OnTrackDelayEnabledChanged;
        trackpeak.EnabledChanged += OnTrackingPeakEnabledChanged;
        // EnabledChanged fires only on later changes, so both handlers are called once here to
        // copy the current Enabled states onto the keys. This can override the Enabled = true set
        // in the constructor.
        OnTrackDelayEnabledChanged(this, null);
        OnTrackingPeakEnabledChanged(this, null);
        m_trackingPeakBtn.Click += OnTrackingPeakClick;
        m_trackDelayBtn.DisabledClick += OnTrackDelayDisabledClick;
        m_trackingPeakBtn.DisabledClick += OnTrackPeakDisabledClick;
      }
    }

    /// <summary>
    /// Disconnects events for panel keys. This method is called by SoftPanelInfo.Disconnect upon being called.
    /// </summary>
    protected override void DisconnectEvents() {
      base.DisconnectEvents();
      ITimeParameter trackingDelay = _dataDictionary.SafeGet<ITimeParameter>("TrackDelay");
      ImmediateAction trackpeak = _dataDictionary.SafeGet<ImmediateAction>("TrackingPeak");
      // The same condition as in ConnectEvents removes exactly the handlers that were added, so
      // repeated connect and disconnect cycles don't stack duplicate handlers.
      if (trackingDelay != null) {
        trackingDelay.EnabledChanged -= OnTrackDelayEnabledChanged;
        trackpeak.EnabledChanged -= OnTrackingPeakEnabledChanged;
        m_trackingPeakBtn.Click -= OnTrackingPeakClick;
        m_trackDelayBtn.DisabledClick -= OnTrackDelayDisabledClick;
        m_trackingPeakBtn.DisabledClick -= OnTrackPeakDisabledClick;
      }
    }

    /// <summary>
    /// Handles the click event for the tracking peak key
    /// </summary>
    /// <param name="sender">The object that send the event (ignored)</param>
    /// <param name="e">Empty</param>
    protected void OnTrackingPeakClick(object sender, EventArgs e) {
      ImmediateAction trackpeak = _dataDictionary.SafeGet<ImmediateAction>("TrackingPeak");

      if (trackpeak != null && trackpeak.CallbackDelegate != null) {
        {
          // DynamicInvoke is called with no arguments, so the callback must take no parameters, or
          // the call throws TargetParameterCountException.
          trackpeak.CallbackDelegate.DynamicInvoke();
        }
      }
    }

    /// <summary>
    /// Posts advisory messages for track delay
    /// </summary>
    /// <param name="sender">The object that send the event (ignored)</param>
    /// <param name="e">Empty</param>
    protected void OnTrackDelayDisabledClick(object sender, EventArgs e) {
      ITimeParameter delayParam = _dataDictionary.SafeGet<ITimeParameter>("TrackDelay");
      if (delayParam != null) {
        IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
        // The advisory text comes from the parameter's own DisabledErrorMessage rather than a
        // panel resource.
        messageService.PostAdvisoryMsg(delayParam.DisabledErrorMessage);
      }
    }

    /// <summary>
    /// Posts advisory messages for tracking peak
    /// </summary>
    /// <param name="sender">The object that send the event (ignored)</param>
    /// <param name="e">Empty</param>
    protected void OnTrackPeakDisabledClick(object sender, EventArgs e) {
      ImmediateAction trackpeak = _dataDictionary.SafeGet<ImmediateAction>("TrackingPeak");
      if (trackpeak != null) {
        IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
        messageService.PostAdvisoryMsg(trackpeak.DisabledErrorMessage);
      }
    }

    /// <summary>
    /// Handles the event where Track Delay is enabled or disabled
    /// </summary>
    /// <param name="sender">The object that sends this event (ignored)</param>
    /// <param name="e">Empty</param>
    private void OnTrackDelayEnabledChanged(object sender, EventArgs e) {
      ITimeParameter delayParam = _dataDictionary.SafeGet<ITimeParameter>("TrackDelay");
      if (delayParam != null) {
        // Only Enabled is copied from the parameter. Visible is left alone, so a key hidden by the
        // constructor stays hidden.
        m_trackDelayBtn.Enabled = delayParam.Enabled;
      }
    }
    /// <summary>
    /// Mirrors the track delay handler for the TrackingPeak action: it copies the action's Enabled
    /// state onto the tracking peak key and does nothing if the action is absent.
    /// </summary>
    private void OnTrackingPeakEnabledChanged(object sender, EventArgs e) {
      ImmediateAction trackpeak = _dataDictionary.SafeGet<ImmediateAction>("TrackingPeak");
      if (trackpeak != null) {
        m_trackingPeakBtn.Enabled = trackpeak.Enabled;
      }
    }
  }
}
