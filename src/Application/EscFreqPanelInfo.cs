using System;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog.files;
using Common = Agilent.SA.Application.ResourceCatalog.files.Common;
using Keysight.SA.Data;
namespace Agilent.SA.Application {
  /// <summary>
  /// Internal class used to display the contents of the source frequency panel.
  /// </summary>
  internal class EscFreqPanelInfo : SoftPanelInfo {
    IActiveFunctionSoftKeyInfo m_escMultNumerBtn;
    IActiveFunctionSoftKeyInfo m_escMultDenomBtn;
    IRotarySoftKeyInfo m_escSrcSwpReverseBtn;
    IActiveFunctionSoftKeyInfo m_escFreqOffsetBtn;

    /// <summary>
    /// Constructor for the source frequency panel
    /// </summary>
    /// <param name="data">The IDataDictionary where parameters and messaging are registered</param>
    public EscFreqPanelInfo(IDataDictionary data) : base(data) {

      ResourceManager rm = new ResourceManager(typeof(EscFreqPanelInfo));
      Name = "EscFreqPanelInfo";
      Title = rm.GetString("Title");
      HelpContext = 40021;
      
      m_escSrcSwpReverseBtn = SoftKeyInfoFactory.CreateInstance(m_escSrcSwpReverseBtn);
      m_escSrcSwpReverseBtn.LabelText1 = rm.GetString("EscSrcSwpReverseLabelText1");
      m_escSrcSwpReverseBtn.LabelText2 = "Reverse";
      // The key shows the state of "SourceSweepReverseState".
      m_escSrcSwpReverseBtn.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("SourceSweepReverseState");
      // Reverse button is flipped because the instrument meaning is backwards from what we want to display.
      m_escSrcSwpReverseBtn.AddElement("On","Off");
      // The two-label binary style displays the labels set above on two lines with the On/Off
      // element.
      m_escSrcSwpReverseBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
      m_escSrcSwpReverseBtn.HelpContext = 40013;

      m_escMultNumerBtn = SoftKeyInfoFactory.CreateInstance(m_escMultNumerBtn);
      m_escMultNumerBtn.LabelText1 = rm.GetString("EscMultNumerLabelText1");
      m_escMultNumerBtn.LabelText2 = "Numerator";
      m_escMultNumerBtn.SelectedDataParameter = _dataDictionary.SafeGet<IIntParameter>("SourceFreqMultiNumerator");
      m_escMultNumerBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
      m_escMultNumerBtn.HelpContext = 40014;

      m_escMultDenomBtn = SoftKeyInfoFactory.CreateInstance(m_escMultDenomBtn);
      m_escMultDenomBtn.LabelText1 = rm.GetString("EscMultDenomLabelText1");
      m_escMultDenomBtn.LabelText2 = "Denominator";
      m_escMultDenomBtn.SelectedDataParameter = _dataDictionary.SafeGet<IIntParameter>("SourceFreqMultiDenominator");
      m_escMultDenomBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
      m_escMultDenomBtn.HelpContext = 40015;

      m_escFreqOffsetBtn = SoftKeyInfoFactory.CreateInstance(m_escFreqOffsetBtn);
      m_escFreqOffsetBtn.LabelText1 = rm.GetString("EscFreqOffsetLabelText1");
      m_escFreqOffsetBtn.SelectedDataParameter = _dataDictionary.SafeGet<IFrequencyParameter>("SourceFreqOffset");
      m_escFreqOffsetBtn.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("SourceFreqOffsetState");
      m_escFreqOffsetBtn.BinaryLeftText = "On";
      m_escFreqOffsetBtn.BinaryRightText = "Off";
      // Makes the On/Off part visible so the offset state can be toggled on the same key as the
      // value.
      m_escFreqOffsetBtn.BinaryVisible = true;
      m_escFreqOffsetBtn.ButtonStyle = ActiveFunctionStyle.OneLabelOneDataBinaryOnOff;
      m_escFreqOffsetBtn.HelpContext = 40016;
      m_escFreqOffsetBtn.UserEnabled = true;
      m_escFreqOffsetBtn.Visible = true;
      m_escFreqOffsetBtn.KeyState = SoftKeyStates.Normal;

      // Leading and middle blank keys fix the slots: multiplier numerator and denominator, then
      // sweep reverse, then frequency offset after a gap.
      AddBlankKey();
      Add(m_escMultNumerBtn);
      Add(m_escMultDenomBtn);
      Add(m_escSrcSwpReverseBtn);
      AddBlankKey();
      Add(m_escFreqOffsetBtn);
      // The multiplier numerator is the key made active when the panel opens.
      ActiveFunction = m_escMultNumerBtn;
    }

    /// <summary>
    /// Catches events for the soft keys on this panel. This method is called by SoftPanelInfo.Connect upon being called.
    /// </summary>
    protected override void ConnectEvents() {
      base.ConnectEvents();
      // All four keys share one handler that posts the same generic advisory message, not a reason
      // from the parameter.
      m_escSrcSwpReverseBtn.DisabledClick += OnFreqBtnDisabledClick;
      m_escMultNumerBtn.DisabledClick += OnFreqBtnDisabledClick;
      m_escMultDenomBtn.DisabledClick += OnFreqBtnDisabledClick;
      m_escFreqOffsetBtn.DisabledClick += OnFreqBtnDisabledClick;
    }

    /// <summary>
    /// Disconnects events for panel keys. This method is called by SoftPanelInfo.Disconnect upon being called.
    /// </summary>
    protected override void DisconnectEvents() {
      base.DisconnectEvents();
      // Detaching must match ConnectEvents one for one, or a reconnected panel would post the
      // message twice per click.
      m_escSrcSwpReverseBtn.DisabledClick -= OnFreqBtnDisabledClick;
      m_escMultNumerBtn.DisabledClick -= OnFreqBtnDisabledClick;
      m_escMultDenomBtn.DisabledClick -= OnFreqBtnDisabledClick;
      m_escFreqOffsetBtn.DisabledClick -= OnFreqBtnDisabledClick;
    }

    /// <summary>
    /// Handles Click on disabled frequency buttons
    /// </summary>
    private void OnFreqBtnDisabledClick(object sender, EventArgs e) {
      IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
      messageService.PostAdvisoryMsg(Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.AdvFunctionOnButtonDisabled);
    }
  }
}
