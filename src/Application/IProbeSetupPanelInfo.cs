/*
 * Configures the Q-channel probe setup panel's sibling, the I-channel one, by binding the "I"
 * variants of every probe parameter and supplying the I-specific title, help id, guided
 * calibration panel type and clear-calibration call. It does this through overrides of
 * IQProbeSetupPanelInfo, so the shared panel logic stays in the base class.
 */
using Agilent.SA.Application.BbiqGuidedCal;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using System;

namespace Agilent.SA.Application
{
    public class IProbeSetupPanelInfo : IQProbeSetupPanelInfo
    {
        public IProbeSetupPanelInfo(IDataDictionary dic) : base(dic)
        { }

        protected override void InitializeParameters()
        {
            // Each lookup uses "as", so a parameter stored under this key with a different
            // interface type leaves the field null instead of throwing.
            m_probeModelParameter = _dataDictionary["BBIQ Probe Model I"] as IStringParameter;
            m_attenRatioParameter = _dataDictionary["BBIQ Probe Atten Ratio I"] as IDoubleParameter;
            m_attenDbParameter = _dataDictionary["BBIQ Probe Atten dB I"] as IRelativeAmplitudeParameter;
            m_offsetParameter = _dataDictionary["BBIQ Probe Offset I"] as IAmplitudeParameter;
            m_offsetSupportedParameter = _dataDictionary["BBIQ Probe Offset I Supported"] as IBooleanParameter;
            m_couplingParameter = _dataDictionary["BBIQ Probe Coupling I"] as IEnumParameter;
            m_couplingSupportedParameter = _dataDictionary["BBIQ Probe Coupling I Supported"] as IBooleanParameter;
            m_calDateTimeParameter = _dataDictionary["BBIQ CalTime Probe I"] as IDoubleParameter;
        }

        protected override string GetTitleText()
        {
            // Dereferences m_probeModelParameter, so InitializeParameters must already have bound
            // it; the result is "I: " followed by the shortened model string.
            return "I: " + IQChanSetupPanelInfo.GetShortProbeModel(m_probeModelParameter.Value);
        }

        protected override int GetPanelHelpId()
        {
            return 29901;
        }

        protected override Type GetProbeCalSetupPanelType()
        {
            return typeof(GuidedProbeICalibration);
        }

        protected override void InvokeClearProbeCalibration(IIQCalibrationService calService)
        {
            // Clears only the I-port probe calibration; the Q panel calls the matching Q-port
            // method.
            calService.DoIPortProbeClearCal();
        }

    }
}
